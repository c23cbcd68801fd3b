/*
 * Detects that the car has come to rest at the end of the current level, then saves progress and
 * shows a results panel. Update and OnGUI both test the same gate: EndStateControl.EndGameState is
 * true, the engineRpm body's speed is under 0.1, and collision_detect.gameOverKontrol is false.
 * Update writes a PlayerPrefs key for the following level, sets stage keys after levels 15 and 30,
 * and on some levels may show the rate object; levelFinishedvar makes sure that prompt is
 * considered only once per scene. OnGUI freezes the car, shows finishedPanel, sets
 * CSharp1.pause_stop and grades the run from timer.timerStatic into one to three stars. It shows
 * those stars and stores them under levelStar_N, never lowering a stored 3 or 2. The level_select
 * flags choose which level's block runs, and every flag that is true runs its own block.
 */
using UnityEngine;


/// <summary>
/// Must share a GameObject with a CSharp1 component for the lookup in Awake to find one. Unity
/// calls Awake, then Start, then Update and OnGUI every frame, and the code below relies on that
/// order.
/// </summary>
[System.Serializable]
public class levelFinished : MonoBehaviour {
	
	private multiTouch multi;
	private collision_detect col_det;
	/// <summary>
	/// Shares its name with its type; the expression timer.timerStatic in OnGUI supplies the number
	/// graded into stars, and a larger value always earns at least as many stars as a smaller one.
	/// </summary>
	private timer timer;
	/// <summary>
	/// Start hides this panel with SetActive(false) and OnGUI turns it on at the finish, so it must
	/// be assigned in the Inspector or Start fails on its first use.
	/// </summary>
	public GameObject finishedPanel;
	/// <summary>
	/// Public, so the Inspector can set it, but Awake overwrites it with the CSharp1 component
	/// found on this same GameObject, or with null when there is none.
	/// </summary>
	public CSharp1 csScript;
	/// <summary>
	/// OnGUI writes direksiyon and motorInput through this name to zero them once the finish gate
	/// holds.
	/// </summary>
	private carScript carScript;
	
	private EndStateControl endstate;
    /// <summary>
    /// The level1 to level45 flags read through this name pick which block runs in Update and
    /// OnGUI. The blocks are separate ifs, so if several flags were true in one frame, each
    /// matching block would run, in ascending order.
    /// </summary>
    level_select level_select;
    level_secimi level_secimi;
	public GUIStyle level;
	public GUIStyle main;
    public GUIStyle restart;
    public GUIStyle nextLevel;
    public GUIStyle yildiz3;
	public GUIStyle yildiz2;
	public GUIStyle yildiz1;
	public GUIStyle boxit;
  
	/// <summary>
	/// Only its velocity is read, as the "stopped" test in both Update and OnGUI: the magnitude
	/// must be strictly below 0.1. For example, velocity (0.06, 0, 0.07) has magnitude about 0.092
	/// and passes, while (0.1, 0, 0) gives exactly 0.1 and fails.
	/// </summary>
	public Rigidbody engineRpm;
	/// <summary>
	/// Start hands its rigidbody to physics by clearing isKinematic, and OnGUI sets isKinematic at
	/// the finish, so the simulation stops moving the car while the results panel is up.
	/// </summary>
	public GameObject car;
	/// <summary>
	/// Hidden in Start. Update shows it at the end of levels 5, 10, 16, 20, 26, 35 and 40, and only
	/// while the rate_app key reads 0. GetInt also returns 0 when that key has never been written.
	/// </summary>
	public GameObject rate;
	/// <summary>
	/// The three star objects start hidden and are switched on from left to right by OnGUI: star1
	/// for every graded finish, star2 for two or three stars, and star3 only for three.
	/// </summary>
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
		
	/// <summary>
	/// The first Update block that passes the finish gate sets this latch to true, and only Start
	/// clears it. Anything placed inside its guard therefore happens at most once per scene load,
	/// even though Update keeps running every frame while the car rests.
	/// </summary>
	private bool levelFinishedvar;
	
	/// <summary>
	/// Runs before Start, so csScript is set before any other callback here. The string overload of
	/// GetComponent returns a plain Component, which is why an as-cast follows; that cast yields
	/// null rather than throwing if no CSharp1 is attached.
	/// </summary>
	void Awake ()
	{
		csScript = GetComponent("CSharp1") as CSharp1;
	}
	
	// Use this for initialization
	void Start () {
		// Puts the scene in its driving state: the car is released to physics, the results panel,
		// stars and rate object are hidden, and the latch is cleared so a reloaded scene can
		// consider the rate prompt again.
		car.rigidbody.isKinematic= false;
		finishedPanel.SetActive (false);
		star1.active =false;
		star2.active =false;
		star3.active =false;
		rate.active =false;
		levelFinishedvar = false;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Each block pairs one level flag with the shared finish gate. Most blocks write the next
		// level's key on every frame the gate holds; their guard only decides when the latch
		// flips. Example: at the end of level 1, level2 = 5 is written on each frame the car sits
		// still, while levelFinishedvar changes only on the first of those frames.
		if(level_select.level1 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) && (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level2",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 2 writes level3 = 5 on each qualifying frame; after the first write the
		// same value is stored again, so later frames change nothing.
		if(level_select.level2 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) && (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level3",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 3 writes level4 = 5; as in the blocks before it, the write sits outside the
		// latch guard and does not depend on it.
		if(level_select.level3 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level4",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				} 
		}
		// End of level 4 writes level5 = 5. If level_select.level3 were also true, level4 and
		// level5 would both be written in the same frame, because these blocks are independent
		// ifs.
		if(level_select.level4 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level5",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
		// Level 5 puts its level6 write inside the guard, so it happens only on the frame the
		// latch first flips. If another block had already set levelFinishedvar in this scene,
		// neither the write nor the rate check here would run.
		if(level_select.level5 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				if(!levelFinishedvar){
				levelFinishedvar = true;
				PlayerPrefs.SetInt("level6",5);
				// The rate object appears only while rate_app reads 0; a player for whom rate_app
				// has never been written also reads 0 and sees it.
				if(PlayerPrefs.GetInt("rate_app") == 0){
				rate.active = true;
				}
			}
		}
		// End of level 6 writes level7 = 5 and sets the latch; this block has no rate check, so
		// finishing level 6 never reveals the rate object.
		if(level_select.level6 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level7",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 7 writes level8 = 5 on every frame the finish gate holds.
		if(level_select.level7 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level8",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 8 writes level9 = 5. OnGUI checks the same gate again before it grades
		// level 8 with its higher thresholds.
		if(level_select.level8 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) && (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level9",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 9 writes level10 = 5. Here the guard only sets the flag, so the write
		// happens whether or not another block latched first.
		if(level_select.level9 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level10",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Level 10 writes level11 on every qualifying frame like the plain blocks, but its rate
		// check sits inside the guard and is considered only on the first qualifying frame of the
		// scene.
		if(level_select.level10 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level11",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				if(PlayerPrefs.GetInt("rate_app") == 0){
					rate.active = true;
				}
				}
		}
		// End of level 11 writes level12 = 5 every qualifying frame.
		if(level_select.level11 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level12",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 12 writes level13 = 5; the matching OnGUI block grades with the 25 and 15
		// thresholds.
		if(level_select.level12 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level13",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 13 writes level14 = 5.
		if(level_select.level13 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level14",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 14 writes level15 = 5; the latch inside only sets the flag.
		if(level_select.level14 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level15",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Level 15 writes level16 = 5 and sets UnlockStage2 to 1. Both writes sit outside the
		// guard, so they repeat on every qualifying frame and do not depend on the latch.
		if(level_select.level15 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level16",5);
				PlayerPrefs.SetInt("UnlockStage2", 1);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
			
		}
		// Level 16 writes level17 = 5 on each qualifying frame, and OnGUI's level-16 block writes
		// the same key and value again. The rate check is inside the guard, so it runs at most
		// once per scene, and only if no earlier block latched first.
		if(level_select.level16 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level17",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
					if(PlayerPrefs.GetInt("rate_app") == 0){
					rate.active = true;
					}
				}
		}
			
		// End of level 17 writes level18 = 5; OnGUI's level-17 block writes the same key too.
		if(level_select.level17 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level18",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 18 writes level19 = 5.
		if(level_select.level18 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level19",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 19 writes level20 = 5 every frame the car rests with the end state set.
		if(level_select.level19 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level20",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Level 20 writes level21 = 5 outside the guard and checks rate_app inside it, the same
		// shape as levels 10 and 16.
		if(level_select.level20 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level21",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
					if(PlayerPrefs.GetInt("rate_app") == 0){
					rate.active = true;
					}
				}
		}
			
		// End of level 21 writes level22 = 5.
		if(level_select.level21 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level22",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 22 writes level23 = 5.
		if(level_select.level22 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level23",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 23 writes level24 = 5.
		if(level_select.level23 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level24",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 24 writes level25 = 5; nothing else in this block depends on the stored
		// value.
		if(level_select.level24 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level25",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 25 writes level26 = 5.
		if(level_select.level25 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level26",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
		// Level 26 writes level27 = 5 every qualifying frame; the rate object can appear only on
		// the frame the latch first flips.
		if(level_select.level26 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level27",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
					if(PlayerPrefs.GetInt("rate_app") == 0){
					rate.active = true;
					}
				}
		}
			
		// End of level 27 writes level28 = 5.
		if(level_select.level27 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level28",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 28 writes level29 = 5.
		if(level_select.level28 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level29",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 29 writes level30 = 5.
		if(level_select.level29 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level30",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Level 30 writes level31 = 5 and sets UnlockStage3 to 1, both outside the guard; this
		// mirrors how level 15 sets UnlockStage2.
		if(level_select.level30 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level31",5);
				PlayerPrefs.SetInt("UnlockStage3", 1);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 31 writes level32 = 5.
		if(level_select.level31 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level32",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 32 writes level33 = 5.
		if(level_select.level32 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level33",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
		// End of level 33 writes level34 = 5.
		if(level_select.level33 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level34",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 34 writes level35 = 5.
		if(level_select.level34 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level35",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Like level 5, level 35 writes level36 only inside the guard, so the key is written once,
		// on the first qualifying frame, together with the rate check.
		if(level_select.level35 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				if(!levelFinishedvar){
					levelFinishedvar = true;
					PlayerPrefs.SetInt("level36",5);
					if(PlayerPrefs.GetInt("rate_app") == 0){
				rate.active = true;
					}
				}
				
		}
		// End of level 36 writes level37 = 5.
		if(level_select.level36 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level37",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 37 writes level38 = 5.
		if(level_select.level37 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level38",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 38 writes level39 = 5; OnGUI grades level 38 with 25 and 15.
		if(level_select.level38 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level39",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 39 writes level40 = 5.
		if(level_select.level39 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level40",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// Level 40 writes level41 = 5 outside the guard and considers the rate object once inside
		// it; this is the last level in Update with a rate check.
		if(level_select.level40 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level41",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
					if(PlayerPrefs.GetInt("rate_app") == 0){
					rate.active = true;
					}
				}
		}
			
		// End of level 41 writes level42 = 5.
		if(level_select.level41 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level42",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 42 writes level43 = 5.
		if(level_select.level42 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level43",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 43 writes level44 = 5.
		if(level_select.level43 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level44",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
			
		// End of level 44 writes level45 = 5; this is the last block in Update, so finishing level
		// 45 writes no key here.
		if(level_select.level44 && (EndStateControl.EndGameState == true) 
			&& (engineRpm.velocity.magnitude < 0.1f) &&  (collision_detect.gameOverKontrol == false)){
				PlayerPrefs.SetInt("level45",5);
				if(!levelFinishedvar){
					levelFinishedvar = true;
				}
		}
		
	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event, so this whole body repeats
	/// for each event while the gate holds. As long as timerStatic stays the same, repeated calls
	/// store the same star values as the first. No GUI controls are drawn; the method only switches
	/// objects and writes preferences.
	/// </summary>
	void OnGUI () {
		//Finish DialogBox
		if(EndStateControl.EndGameState == true ){
			// A finish counts only once the body has slowed below 0.1; the end state alone is not
			// enough while the car still rolls, and a set gameOverKontrol blocks the panel
			// completely.
			if((engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false)
			{
				// Driving input is neutralised before the body is frozen: direksiyon and
				// motorInput are zeroed and the shared multiTouch.wheelBeingHeld flag is cleared,
				// so whatever reads them after the finish sees no steering or throttle.
				carScript.direksiyon = 0;
				// A kinematic body is no longer moved by the physics simulation, which holds the
				// car where it stopped; Start clears the flag again when the scene loads.
				car.rigidbody.isKinematic= true;
				multiTouch.wheelBeingHeld = false;
				carScript.motorInput = 0;
				
				// The panel is shown before any grading, so it appears even if no level flag
				// matches below; in that case the stars keep whatever state they already had.
				finishedPanel.active= true;
			
				
				// Level 1 grading with the 20 and 10 thresholds. The stored best in levelStar_1
				// chooses the branch, and timer.timerStatic chooses the stars shown for this run.
				// The remaining conditions repeat the gate tested above.
				if(level_select.level1 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						// pause_stop is set on CSharp1 on every call while the finish is graded;
						// nothing in this method clears it again.
						CSharp1.pause_stop = true;
					// When the stored best is already 3, the value is written back unchanged and
					// only the displayed stars follow this run. A slow replay can show one star
					// while the record stays 3.
					if(PlayerPrefs.GetInt("levelStar_1") == 3)
					{
						PlayerPrefs.SetInt("levelStar_1", 3);
						// The comparisons are strict: a timerStatic of exactly 20 falls to the
						// two-star case, and exactly 10 falls to one star.
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_1") == 2){
						// With a stored 2, a run above 20 raises the record to 3 and a run above
						// 10 writes 2 again. A run at 10 or below writes nothing, so the record
						// stays 2 while only one star is lit.
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_1", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_1", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						// Any other stored value, including the 0 that GetInt returns for a
						// missing key, is replaced by this run's grade. For example, a first
						// finish with timerStatic 14 stores 2 and lights star1 and star2.
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_1", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_1", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_1", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 2 grading with 20 and 10 against levelStar_2. Example: a stored 2 and
				// timerStatic 25 take the middle branch, where 25 > 20 writes 3 and lights all
				// three stars.
				if(level_select.level2 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_2") == 3)
					{
						PlayerPrefs.SetInt("levelStar_2", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_2") == 2){
						// Writing 2 back before the time test leaves the stored value as it was.
						// The branches below then raise it to 3, write 2 again, or leave it at 2
						// after a one-star run.
						PlayerPrefs.SetInt("levelStar_2", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_2", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_2", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_2", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_2", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_2", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 3 grading with 20 and 10 against levelStar_3. Example: a stored 3 and
				// timerStatic 8 show only star1, while the record stays 3 because the first branch
				// never lowers it.
				if(level_select.level3 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_3") == 3)
					{
						PlayerPrefs.SetInt("levelStar_3", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_3") == 2){
						PlayerPrefs.SetInt("levelStar_3", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_3", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_3", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_3", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_3", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_3", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 4 grading with 20 and 10 against levelStar_4. Example: with no key yet,
				// GetInt gives 0 and the last branch runs; timerStatic 10.5 passes > 10, stores 2
				// and lights star1 and star2.
				if(level_select.level4 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_4") == 3)
					{
						PlayerPrefs.SetInt("levelStar_4", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_4") == 2){
						PlayerPrefs.SetInt("levelStar_4", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_4", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_4", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_4", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_4", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_4", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 5 grading with 20 and 10 against levelStar_5. Example: a stored 1 is
				// neither 3 nor 2, so the last branch runs, and timerStatic 21 stores 3 with all
				// three stars lit.
				if(level_select.level5 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_5") == 3)
					{
						PlayerPrefs.SetInt("levelStar_5", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_5") == 2){
						PlayerPrefs.SetInt("levelStar_5", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_5", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_5", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_5", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_5", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_5", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 6 grading with 20 and 10 against levelStar_6. Example: a stored 2 and
				// timerStatic 9 reach the final else of the middle branch, which lights only star1
				// and writes nothing after the rewrite of 2.
				if(level_select.level6 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_6") == 3)
					{
						PlayerPrefs.SetInt("levelStar_6", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_6") == 2){
						PlayerPrefs.SetInt("levelStar_6", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_6", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_6", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_6", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_6", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_6", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 7 grading with 20 and 10 against levelStar_7. A run with timerStatic
				// exactly 20 is not above 20, so it earns two stars rather than three.
				if(level_select.level7 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_7") == 3)
					{
						PlayerPrefs.SetInt("levelStar_7", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_7") == 2){
						PlayerPrefs.SetInt("levelStar_7", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_7", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_7", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_7", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_7", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_7", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 8 grades with higher thresholds, 25 and 15, against levelStar_8. Example:
				// timerStatic 20 would earn three stars on a 20-and-10 level, but here it earns
				// two and stores 2 on a first finish.
				if(level_select.level8 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_8") == 3)
					{
						PlayerPrefs.SetInt("levelStar_8", 3);
						// All three branches of level 8 compare against 25 and 15, so the
						// displayed stars and the stored value always agree with each other.
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_8") == 2){
						PlayerPrefs.SetInt("levelStar_8", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_8", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_8", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_8", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_8", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_8", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 9 goes back to 20 and 10, reading and writing levelStar_9. Example: a
				// stored 3 and timerStatic 12 show two stars, and levelStar_9 stays 3.
				if(level_select.level9 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_9") == 3)
					{
						PlayerPrefs.SetInt("levelStar_9", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_9") == 2){
						PlayerPrefs.SetInt("levelStar_9", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_9", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_9", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_9", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_9", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_9", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 10 grading with 20 and 10 against levelStar_10; Update's level-10 block
				// may show the rate object during the same frames in which this panel is graded.
				if(level_select.level10 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_10") == 3)
					{
						PlayerPrefs.SetInt("levelStar_10", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_10") == 2){
						PlayerPrefs.SetInt("levelStar_10", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_10", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_10", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_10", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_10", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_10", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 11 grading with 20 and 10 against levelStar_11. Example: a first finish
				// with timerStatic 3 fails both tests, stores 1 and lights only star1.
				if(level_select.level11 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_11") == 3)
					{
						PlayerPrefs.SetInt("levelStar_11", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_11") == 2){
						PlayerPrefs.SetInt("levelStar_11", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_11", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_11", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_11", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_11", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_11", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 12 uses 25 and 15 against levelStar_12. Example with a stored 2:
				// timerStatic 26 writes 3, timerStatic 16 writes 2 again, and timerStatic 15
				// writes nothing and shows one star.
				if(level_select.level12 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_12") == 3)
					{
						PlayerPrefs.SetInt("levelStar_12", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_12") == 2){
						PlayerPrefs.SetInt("levelStar_12", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_12", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_12", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_12", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_12", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_12", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 13 uses 25 and 15 against levelStar_13. Example: a stored 3 and
				// timerStatic 30 light all three stars and write 3 again.
				if(level_select.level13 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_13") == 3)
					{
						PlayerPrefs.SetInt("levelStar_13", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_13") == 2){
						PlayerPrefs.SetInt("levelStar_13", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_13", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_13", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_13", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_13", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_13", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 14 uses 25 and 15 against levelStar_14. A timerStatic of exactly 15 is not
				// above 15, so it earns a single star, and a first finish stores 1.
				if(level_select.level14 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_14") == 3)
					{
						PlayerPrefs.SetInt("levelStar_14", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_14") == 2){
						PlayerPrefs.SetInt("levelStar_14", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_14", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_14", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_14", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_14", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_14", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 15 returns to 20 and 10 against levelStar_15; its Update block is the one
				// that also sets UnlockStage2.
				if(level_select.level15 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_15") == 3)
					{
						PlayerPrefs.SetInt("levelStar_15", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_15") == 2){
						PlayerPrefs.SetInt("levelStar_15", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_15", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_15", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_15", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_15", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_15", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 16 uses 25 and 15 against levelStar_16 and is one of two blocks in OnGUI
				// that also writes a progress key.
				if(level_select.level16 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
						// This is the same level17 = 5 that Update writes for level 16, repeated
						// on every OnGUI call while the gate holds; after the first write the
						// stored value does not change.
						PlayerPrefs.SetInt("level17",5);
					if(PlayerPrefs.GetInt("levelStar_16") == 3)
					{
						PlayerPrefs.SetInt("levelStar_16", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_16") == 2){
						PlayerPrefs.SetInt("levelStar_16", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_16", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_16", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_16", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_16", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_16", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 17 uses 25 and 15 against levelStar_17 and, like level 16, writes a
				// progress key here as well.
				if(level_select.level17 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
						// Writes level18 = 5, matching the key Update writes for level 17, on each
						// call while the gate holds.
						PlayerPrefs.SetInt("level18",5);
					if(PlayerPrefs.GetInt("levelStar_17") == 3)
					{
						PlayerPrefs.SetInt("levelStar_17", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_17") == 2){
						PlayerPrefs.SetInt("levelStar_17", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_17", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_17", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_17", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_17", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_17", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 18 grading with 20 and 10 against levelStar_18. Example: a stored 2 and
				// timerStatic 11 write 2 twice in one call and light two stars.
				if(level_select.level18 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_18") == 3)
					{
						PlayerPrefs.SetInt("levelStar_18", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_18") == 2){
						PlayerPrefs.SetInt("levelStar_18", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_18", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_18", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
						}
						
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_18", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_18", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_18", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 19 grading with 20 and 10 against levelStar_19. Example: a first finish
				// with timerStatic 20.5 stores 3 and lights every star.
				if(level_select.level19 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_19") == 3)
					{
						PlayerPrefs.SetInt("levelStar_19", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_19") == 2){
						PlayerPrefs.SetInt("levelStar_19", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_19", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_19", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_19", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_19", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_19", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 20 grading with 20 and 10 against levelStar_20. Example: a stored 1 and
				// timerStatic 15 take the last branch and raise the record to 2.
				if(level_select.level20 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_20") == 3)
					{
						PlayerPrefs.SetInt("levelStar_20", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_20") == 2){
						PlayerPrefs.SetInt("levelStar_20", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_20", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_20", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_20", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_20", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_20", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 21 grading with 20 and 10 against levelStar_21. Example: a stored 3 and
				// timerStatic 0 show one star and keep 3.
				if(level_select.level21 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_21") == 3)
					{
						PlayerPrefs.SetInt("levelStar_21", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_21") == 2){
						PlayerPrefs.SetInt("levelStar_21", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_21", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_21", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_21", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_21", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_21", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 22 grading with 20 and 10 against levelStar_22. Example: a stored 2 and
				// timerStatic 22 write 3, so the next finish takes the first branch.
				if(level_select.level22 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_22") == 3)
					{
						PlayerPrefs.SetInt("levelStar_22", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_22") == 2){
						PlayerPrefs.SetInt("levelStar_22", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_22", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_22", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_22", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_22", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_22", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 23 grading with 20 and 10 against levelStar_23. Example: a first finish
				// with timerStatic exactly 10 is not above 10 and stores 1.
				if(level_select.level23 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_23") == 3)
					{
						PlayerPrefs.SetInt("levelStar_23", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_23") == 2){
						PlayerPrefs.SetInt("levelStar_23", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_23", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_23", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_23", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_23", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_23", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 24 grading with 20 and 10 against levelStar_24. Example: a stored 2 and
				// timerStatic 18 write 2 again and light star1 and star2.
				if(level_select.level24 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_24") == 3)
					{
						PlayerPrefs.SetInt("levelStar_24", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_24") == 2){
						PlayerPrefs.SetInt("levelStar_24", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_24", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_24", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_24", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_24", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_24", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 25 grading with 20 and 10 against levelStar_25. Example: a stored 1 and
				// timerStatic 4 store 1 again and light only star1.
				if(level_select.level25 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_25") == 3)
					{
						PlayerPrefs.SetInt("levelStar_25", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_25") == 2){
						PlayerPrefs.SetInt("levelStar_25", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_25", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_25", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_25", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_25", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_25", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 26 grading with 20 and 10 against levelStar_26; Update's level-26 block
				// may show the rate object at this same finish.
				if(level_select.level26 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_26") == 3)
					{
						PlayerPrefs.SetInt("levelStar_26", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_26") == 2){
						PlayerPrefs.SetInt("levelStar_26", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_26", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_26", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_26", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_26", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_26", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 27 grading with 20 and 10 against levelStar_27. Example: a stored 3 and
				// timerStatic 19 show two stars while levelStar_27 stays 3.
				if(level_select.level27 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_27") == 3)
					{
						PlayerPrefs.SetInt("levelStar_27", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_27") == 2){
						PlayerPrefs.SetInt("levelStar_27", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_27", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_27", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_27", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_27", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_27", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 28 grading with 20 and 10 against levelStar_28. Example: a first finish
				// with timerStatic 11 stores 2.
				if(level_select.level28 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_28") == 3)
					{
						PlayerPrefs.SetInt("levelStar_28", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_28") == 2){
						PlayerPrefs.SetInt("levelStar_28", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_28", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_28", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_28", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_28", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_28", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 29 grading with 20 and 10 against levelStar_29. Example: a stored 2 and
				// timerStatic 7 leave 2 stored and show one star.
				if(level_select.level29 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_29") == 3)
					{
						PlayerPrefs.SetInt("levelStar_29", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_29") == 2){
						PlayerPrefs.SetInt("levelStar_29", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_29", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_29", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_29", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_29", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_29", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 30 grading with 20 and 10 against levelStar_30; its Update block is the
				// one that sets UnlockStage3.
				if(level_select.level30 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_30") == 3)
					{
						PlayerPrefs.SetInt("levelStar_30", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_30") == 2){
						PlayerPrefs.SetInt("levelStar_30", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_30", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_30", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_30", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_30", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_30", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 31 grading with 20 and 10 against levelStar_31. Example: a first finish
				// with timerStatic 24 stores 3.
				if(level_select.level31 && (EndStateControl.EndGameState == true) 
				&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_31") == 3)
					{
						PlayerPrefs.SetInt("levelStar_31", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_31") == 2){
						// With a stored 2, this branch goes straight to the time test; a one-star
						// run writes nothing, so levelStar_31 stays 2.
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_31", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_31", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_31", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_31", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_31", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 32 grading with 20 and 10 against levelStar_32. Example: a stored 2 and
				// timerStatic 20 fail > 20, write 2 again and show two stars.
				if(level_select.level32 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_32") == 3)
					{
						PlayerPrefs.SetInt("levelStar_32", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_32") == 2){
						PlayerPrefs.SetInt("levelStar_32", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_32", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_32", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_32", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_32", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_32", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				
				// Level 33 grading with 20 and 10 against levelStar_33. Example: a stored 1 and
				// timerStatic 30 raise the record to 3.
				if(level_select.level33 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
					 CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_33") == 3)
					{
						PlayerPrefs.SetInt("levelStar_33", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				else if(PlayerPrefs.GetInt("levelStar_33") == 2){
					// Writing the stored 2 back here leaves the record unchanged until one of the
					// time branches below writes 3 or 2.
					PlayerPrefs.SetInt("levelStar_33", 2);
					if(timer.timerStatic > 20)
						{
							PlayerPrefs.SetInt("levelStar_33", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
						}
					else if(timer.timerStatic > 10)
						{
							PlayerPrefs.SetInt("levelStar_33", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
						}
					else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				else{
					if(timer.timerStatic > 20)
						{
							PlayerPrefs.SetInt("levelStar_33", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
						}
					else if(timer.timerStatic > 10)
						{
							PlayerPrefs.SetInt("levelStar_33", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
						}
					else{
							PlayerPrefs.SetInt("levelStar_33", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 34 grading with 20 and 10 against levelStar_34. Example: a stored 3 and
				// timerStatic 10.1 show two stars and keep 3.
				if(level_select.level34 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_34") == 3)
					{
						PlayerPrefs.SetInt("levelStar_34", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_34") == 2){
						PlayerPrefs.SetInt("levelStar_34", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_34", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_34", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_34", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_34", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_34", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 35 grading with 20 and 10 against levelStar_35; Update's level-35 block
				// writes level36 and may reveal the rate object once, at the first qualifying
				// frame.
				if(level_select.level35 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_35") == 3)
					{
						PlayerPrefs.SetInt("levelStar_35", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_35") == 2){
						PlayerPrefs.SetInt("levelStar_35", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_35", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_35", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_35", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_35", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_35", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 36 grading with 20 and 10 against levelStar_36. Example: a first finish
				// with timerStatic 6 stores 1.
				if(level_select.level36 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_36") == 3)
					{
						PlayerPrefs.SetInt("levelStar_36", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_36") == 2){
						PlayerPrefs.SetInt("levelStar_36", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_36", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_36", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_36", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_36", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_36", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 37 grading with 20 and 10 against levelStar_37. Example: a stored 2 and
				// timerStatic 21 write 3.
				if(level_select.level37 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_37") == 3)
					{
						PlayerPrefs.SetInt("levelStar_37", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_37") == 2){
						PlayerPrefs.SetInt("levelStar_37", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_37", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_37", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_37", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_37", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_37", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 38 uses 25 and 15 against levelStar_38. Example: timerStatic 24 earns two
				// stars here, where a 20-and-10 level would give three.
				if(level_select.level38 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_38") == 3)
					{
						PlayerPrefs.SetInt("levelStar_38", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_38") == 2){
						PlayerPrefs.SetInt("levelStar_38", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_38", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_38", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_38", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_38", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_38", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 39 returns to 20 and 10 against levelStar_39. Example: a stored 1 and
				// timerStatic 12 raise the record to 2.
				if(level_select.level39 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_39") == 3)
					{
						PlayerPrefs.SetInt("levelStar_39", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_39") == 2){
						PlayerPrefs.SetInt("levelStar_39", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_39", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_39", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_39", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_39", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_39", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 40 grading with 20 and 10 against levelStar_40; this is the last finish
				// for which Update may show the rate object.
				if(level_select.level40 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_40") == 3)
					{
						PlayerPrefs.SetInt("levelStar_40", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_40") == 2){
						PlayerPrefs.SetInt("levelStar_40", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_40", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_40", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_40", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_40", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_40", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 41 grading with 20 and 10 against levelStar_41. Example: a stored 3 and
				// timerStatic 25 light all stars and write 3 again.
				if(level_select.level41 && (EndStateControl.EndGameState == true) 
				&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_41") == 3)
					{
						PlayerPrefs.SetInt("levelStar_41", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_41") == 2){
						PlayerPrefs.SetInt("levelStar_41", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_41", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_41", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_41", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_41", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_41", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 42 uses 25 and 15 against levelStar_42. Example: a first finish with
				// timerStatic 15.5 stores 2, and one with 14 stores 1.
				if(level_select.level42 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_42") == 3)
					{
						PlayerPrefs.SetInt("levelStar_42", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_42") == 2){
						PlayerPrefs.SetInt("levelStar_42", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_42", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_42", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_42", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_42", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_42", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 43 uses 25 and 15 against levelStar_43. Example: a stored 2 and
				// timerStatic 25 fail > 25, write 2 again and show two stars.
				if(level_select.level43 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_43") == 3)
					{
						PlayerPrefs.SetInt("levelStar_43", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_43") == 2){
						PlayerPrefs.SetInt("levelStar_43", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_43", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_43", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_43", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_43", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_43", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 44 uses 25 and 15 against levelStar_44. Example: a stored 1 and
				// timerStatic 26 raise the record to 3.
				if(level_select.level44 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_44") == 3)
					{
						PlayerPrefs.SetInt("levelStar_44", 3);
						if(timer.timerStatic > 25)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_44") == 2){
						PlayerPrefs.SetInt("levelStar_44", 2);
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_44", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_44", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 25)
							{
							PlayerPrefs.SetInt("levelStar_44", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 15)
							{
							PlayerPrefs.SetInt("levelStar_44", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_44", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
				// Level 45 is graded here with 20 and 10 against levelStar_45. Update's blocks
				// stop at level 44, so this finish stores only stars and writes no further level
				// key.
				if(level_select.level45 && (EndStateControl.EndGameState == true) 
					&& (engineRpm.velocity.magnitude < 0.1f) && collision_detect.gameOverKontrol == false){
						CSharp1.pause_stop = true;
					if(PlayerPrefs.GetInt("levelStar_45") == 3)
					{
						PlayerPrefs.SetInt("levelStar_45", 3);
						if(timer.timerStatic > 20)
							{
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else if(PlayerPrefs.GetInt("levelStar_45") == 2){
						PlayerPrefs.SetInt("levelStar_45", 2);
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_45", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_45", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
					else{
						if(timer.timerStatic > 20)
							{
							PlayerPrefs.SetInt("levelStar_45", 3);
							star1.active= true;
							star2.active= true;
							star3.active= true;
							}
						else if(timer.timerStatic > 10)
							{
							PlayerPrefs.SetInt("levelStar_45", 2);
							star1.active= true;
							star2.active= true;
							star3.active= false;
							}
						else{
							PlayerPrefs.SetInt("levelStar_45", 1);
							star1.active= true;
							star2.active= false;
							star3.active= false;
						}
					}
				}
			}
		}
	}
}
