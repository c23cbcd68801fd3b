/*
 * Draws a level-select grid of 45 levels in three stages of 15 with Unity's immediate-mode GUI,
 * and starts a level by setting that level's static flag and loading the scene named Loading. Each
 * OnGUI pass reads two values per level from PlayerPrefs, a reached value and a star count, and
 * picks a button style from them. The stage's buttons are placed in one group three screen widths
 * wide, shifted left by scrollPosition.x. The stage drawn comes from CSharp1's static stage_1,
 * stage_2 and stage_3 flags, tested in that order. Update moves scrollPosition.x in 40-pixel steps
 * while prev_btn or next_btn is set, and copies stage unlock flags into the first level of stages
 * two and three; Start clears all 45 level flags.
 */
using UnityEngine;
 
[System.Serializable]
 
public class level_select : MonoBehaviour {
 
public bool ShowPrevNextButtons;
public float Y_Screen_Indicators = 1.2f;
 
    private Rect windowRect;
    /// <summary>
    /// Only x is used. It is the left edge of the GUI group in OnGUI, so lowering it by one screen
    /// width brings the next stage's buttons to the same place on screen. Start sets it to 50, and
    /// Update steps it by 40 pixels. OnGUI pins it to -Screen.width+50 while stage two is shown and
    /// to -2*Screen.width+50 while stage three is shown.
    /// </summary>
    private Vector2 scrollPosition = Vector2.zero;
    public int numScreens = 5;
    public GUIStyle replay;
    /// <summary>
    /// Button styles chosen by a level's state: threeStar, twoStar and oneStar for star counts 3, 2
    /// and 1. bos is used for an open level and for level 1 with no stars. kilitli is the
    /// unlabelled button drawn for a level whose reached value is below 5. OnGUI overwrites the
    /// font size of every style except kilitli.
    /// </summary>
    public GUIStyle oneStar;
    public GUIStyle twoStar;
    public GUIStyle threeStar;
    public GUIStyle bg;
    public GUIStyle kilitli;
    public GUIStyle bos;
    public GUIStyle next;
	
    /// <summary>
    /// Copies of the PlayerPrefs keys "level1" to "level45", refreshed on every OnGUI pass. Exactly
    /// 5 marks a level as open, which draws its bos button; below 5 it gets the kilitli button
    /// unless it has exactly one star. PlayerPrefs.GetInt returns 0 for a missing key, so with no
    /// saved data every level from 2 on shows as locked.
    /// </summary>
    private int levelReached_1;
	private int levelReached_2;
	private int levelReached_3;
	private int levelReached_4;
	private int levelReached_5;
	private int levelReached_6;
	private int levelReached_7;
	private int levelReached_8;
	private int levelReached_9;
	private int levelReached_10;
	private int levelReached_11;
	private int levelReached_12;
	private int levelReached_13;
	private int levelReached_14;
	private int levelReached_15;
	private int levelReached_16;
	private int levelReached_17;
	private int levelReached_18;
	private int levelReached_19;
	private int levelReached_20;
	private int levelReached_21;
	private int levelReached_22;
	private int levelReached_23;
	private int levelReached_24;
	private int levelReached_25;
	private int levelReached_26;
	private int levelReached_27;
	private int levelReached_28;
	private int levelReached_29;
	private int levelReached_30;
	private int levelReached_31;
	private int levelReached_32;
	private int levelReached_33;
	private int levelReached_34;
	private int levelReached_35;
	private int levelReached_36;
	private int levelReached_37;
	private int levelReached_38;
	private int levelReached_39;
	private int levelReached_40;
	private int levelReached_41;
	private int levelReached_42;
	private int levelReached_43;
	private int levelReached_44;
	private int levelReached_45;
	
	/// <summary>
	/// Copies of "levelStar_1" to "levelStar_45", refreshed on every OnGUI pass. Only 1, 2 and 3
	/// pick a star style. A value of 0, which is what a missing key reads as, or any other number
	/// draws no star button, so the level's look then depends on its reached value alone.
	/// </summary>
	private int lvl1_star;
	private int lvl2_star;
	private int lvl3_star;
	private int lvl4_star;
	private int lvl5_star;
	private int lvl6_star;
	private int lvl7_star;
	private int lvl8_star;
	private int lvl9_star;
	private int lvl10_star;
	private int lvl11_star;
	private int lvl12_star;
	private int lvl13_star;
	private int lvl14_star;
	private int lvl15_star;
	private int lvl16_star;
	private int lvl17_star;
	private int lvl18_star;
	private int lvl19_star;
	private int lvl20_star;
	private int lvl21_star;
	private int lvl22_star;
	private int lvl23_star;
	private int lvl24_star;
	private int lvl25_star;
	private int lvl26_star;
	private int lvl27_star;
	private int lvl28_star;
	private int lvl29_star;
	private int lvl30_star;
	private int lvl31_star;
	private int lvl32_star;
	private int lvl33_star;
	private int lvl34_star;
	private int lvl35_star;
	private int lvl36_star;
	private int lvl37_star;
	private int lvl38_star;
	private int lvl39_star;
	private int lvl40_star;
	private int lvl41_star;
	private int lvl42_star;
	private int lvl43_star;
	private int lvl44_star;
	private int lvl45_star;
	
	/// <summary>
	/// Font size for the labelled styles: Screen.width/16 with integer division. An 800-pixel-wide
	/// screen gives 50, and a 1366-pixel one gives 85 because the .375 is dropped.
	/// </summary>
	private int ekranOran;
	private multiTouch multi;
	
	/// <summary>
	/// Static scroll requests that Update reads. While next_btn is true the group moves left; while
	/// prev_btn is true it moves right. Each branch in Update clears the other flag when it takes a
	/// step, and neither flag is cleared when a scroll limit is reached.
	/// </summary>
	public static bool next_btn = false;
	public static bool prev_btn = false;
	/// <summary>
	/// One static flag per level, set to true just before the Loading scene is requested from that
	/// level's button. Because they are static, they keep their values after the scene changes, so
	/// the choice outlives this component. Start sets all of them back to false.
	/// </summary>
	public static bool level1 = false;
	public static bool level2 = false;
	public static bool level3 = false;
	public static bool level4 = false;
	public static bool level5 = false;
	public static bool level6 = false;
	public static bool level7 = false;
	public static bool level8 = false;
	public static bool level9 = false;
	public static bool level10 = false;
	public static bool level11 = false;
	public static bool level12 = false;
	public static bool level13 = false;
	public static bool level14 = false;
	public static bool level15 = false;
	public static bool level16 = false;
	public static bool level17 = false;
	public static bool level18 = false;
	public static bool level19 = false;
	public static bool level20 = false;
	public static bool level21 = false;
	public static bool level22 = false;
	public static bool level23 = false;
	public static bool level24 = false;
	public static bool level25 = false;
	public static bool level26 = false;
	public static bool level27 = false;
	public static bool level28 = false;
	public static bool level29 = false;
	public static bool level30 = false;
	public static bool level31 = false;
	public static bool level32 = false;
	public static bool level33 = false;
	public static bool level34 = false;
	public static bool level35 = false;
	public static bool level36 = false;
	public static bool level37 = false;
	public static bool level38 = false;
	public static bool level39 = false;
	public static bool level40 = false;
	public static bool level41 = false;
	public static bool level42 = false;
	public static bool level43 = false;
	public static bool level44 = false;
	public static bool level45 = false;
	
	
	/// <summary>
	/// Filled in Awake from the CSharp1 component on the same GameObject. The stage tests in OnGUI
	/// read CSharp1's static flags through the type name, not through this reference.
	/// </summary>
	public CSharp1 csScript;
	
	/// <summary>
	/// Places the group 50 pixels in from the left edge and clears every level flag. A flag left
	/// true by an earlier visit to this scene is therefore false again before the first Update.
	/// </summary>
	void Start() {
		scrollPosition.x = 50;
	
		// The 45 flags are cleared one by one. Adding a level means adding its flag, its reached
		// and star fields, a line here, two PlayerPrefs reads in OnGUI and a button block in the
		// right stage branch.
		level1  = false;
		level2  = false;
		level3  = false;
		level4  = false;
		level5  = false;
		level6  = false;
		level7  = false;
		level8  = false;
		level9  = false;
		level10 = false;
		level11 = false;
		level12 = false;
		level13 = false;
		level14 = false;
		level15 = false;
		level16 = false;
		level17 = false;
		level18 = false;
		level19 = false;
		level20 = false;
		level21 = false;
		level22 = false;
		level23 = false;
		level24 = false;
		level25 = false;
		level26 = false;
		level27 = false;
		level28 = false;
		level29 = false;
		level30 = false;
		level31 = false;
		level32 = false;
		level33 = false;
		level34 = false;
		level35 = false;
		level36 = false;
		level37 = false;
		level38 = false;
		level39 = false;
		level40 = false;
		level41 = false;
		level42 = false;
		level43 = false;
		level44 = false;
		level45 = false;
		
		
		
	}
	
	/// <summary>
	/// Runs once per frame, before that frame's OnGUI passes. It first writes any stage unlock into
	/// PlayerPrefs, then moves scrollPosition.x one 40-pixel step in whichever direction is
	/// requested.
	/// </summary>
	void Update () {
		
		
		// goster is always true here, so comparing a flag with it is the same as testing the flag
		// itself.
		bool goster = true; //level kilitli acik gozukmesi icin bir dogruluk degeri
		
		
		// An UnlockStage2 value of exactly 1 writes 5 into "level16", the first level of stage
		// two, which OnGUI then shows as open. The write repeats every frame while the flag stays
		// 1. Any other value, including the 0 read for a missing key, leaves "level16" untouched.
		if (PlayerPrefs.GetInt("UnlockStage2") == 1) {
			PlayerPrefs.SetInt("level16", 5);
		}
		
		// "level31" is the first level of stage three. OnGUI reads it into levelReached_31 on its
		// next pass, which comes later in this same frame, so the open button appears as soon as
		// UnlockStage3 is 1.
		if (PlayerPrefs.GetInt("UnlockStage3") == 1) {
			PlayerPrefs.SetInt("level31", 5);
		}
		
		// Scroll right. While x is at most 0 it grows by 40 each frame; once it is above 0 it is
		// snapped to 50, the stage-one position. On an 800-pixel screen starting at -750, nineteen
		// steps reach 10 and the next frame sets 50. prev_btn is not cleared here, so the snap
		// repeats every frame until something else clears the flag.
		if (prev_btn == goster)
		{
			if (!(scrollPosition.x > 0))
			{
				scrollPosition.x = scrollPosition.x + 40;
				// Clearing next_btn means the left-scroll branch below does not run in the same
				// frame, so a right scroll wins when both flags are set.
				next_btn = false;
			}
			else
			{
				// Any positive x, including one just over 0 after a 40-pixel step, is replaced by
				// 50, so stage one always rests at the same offset.
				scrollPosition.x = 50;
			}
		}
		
		
		// Scroll left in 40-pixel steps as long as x is not below -Screen.width + 50, the
		// stage-two position. The test comes before the step, so x can end up to 40 pixels past
		// that mark. On an 800-pixel screen starting at 50, twenty steps reach -750, which still
		// passes the test, and one more gives -790; after that the test fails and x stays there.
		if (next_btn == goster)
		{
			if (!(scrollPosition.x < -Screen.width + 50))
			{
				scrollPosition.x = scrollPosition.x - 40;
				// Clearing prev_btn keeps the right-scroll branch from pulling x back on the next
				// frame.
				prev_btn = false;
			}
			
		}
	}
	
	/// <summary>
	/// Runs before Start. GetComponent with a type name looks only at this GameObject, and returns
	/// null when no CSharp1 is attached.
	/// </summary>
	void Awake()
	{
		csScript = (CSharp1) GetComponent("CSharp1");
	}
	
	/// <summary>
	/// Unity calls OnGUI once for each GUI event, such as layout, repaint and input, usually more
	/// than once per frame, so the reads and button calls below repeat on every pass. GUI.Button
	/// returns true on the pass that handles the click, and that is when a level flag is set and
	/// the Loading scene requested. All buttons use coordinates local to the one group, which is
	/// closed at the end whichever stage branch ran.
	/// </summary>
	void OnGUI() {
		
		// As in Update, goster is a local true, so each stage test below is just the stage flag.
		bool goster = true; //level kilitli acik gozukmesi icin bir dogruluk degeri
		
		
		ekranOran = Screen.width/16; //yazilara ekran boyutuna oranli font atamasi
		bos.fontSize = ekranOran;      //icin ekran oran degisimi
		// kilitli is not given a size because its button always has an empty label.
		oneStar.fontSize = ekranOran;
		twoStar.fontSize = ekranOran;
		threeStar.fontSize = ekranOran;
		
		
		//Kazanilan yildiz sayisi
		levelReached_1 = PlayerPrefs.GetInt("level1");
		// Both values for every level are read again on each pass, so a value Update wrote earlier
		// in the frame, such as level16 after a stage unlock, shows at once. The keys are "levelN"
		// and "levelStar_N". A mistyped key reads 0, which shows the level as locked and without
		// stars.
		lvl1_star = PlayerPrefs.GetInt("levelStar_1");
		levelReached_2 = PlayerPrefs.GetInt("level2");
		lvl2_star = PlayerPrefs.GetInt("levelStar_2");
		levelReached_3 = PlayerPrefs.GetInt("level3");
		lvl3_star = PlayerPrefs.GetInt("levelStar_3");
		levelReached_4 = PlayerPrefs.GetInt("level4");
		lvl4_star = PlayerPrefs.GetInt("levelStar_4");
		levelReached_5 = PlayerPrefs.GetInt("level5");
		lvl5_star = PlayerPrefs.GetInt("levelStar_5");
		
		levelReached_6 = PlayerPrefs.GetInt("level6");
		lvl6_star = PlayerPrefs.GetInt("levelStar_6");
		levelReached_7 = PlayerPrefs.GetInt("level7");
		lvl7_star = PlayerPrefs.GetInt("levelStar_7");
		levelReached_8 = PlayerPrefs.GetInt("level8");
		lvl8_star = PlayerPrefs.GetInt("levelStar_8");
		levelReached_9 = PlayerPrefs.GetInt("level9");
		lvl9_star = PlayerPrefs.GetInt("levelStar_9");
		levelReached_10 = PlayerPrefs.GetInt("level10");
		lvl10_star = PlayerPrefs.GetInt("levelStar_10");
		
		levelReached_11 = PlayerPrefs.GetInt("level11");
		lvl11_star = PlayerPrefs.GetInt("levelStar_11");
		levelReached_12 = PlayerPrefs.GetInt("level12");
		lvl12_star = PlayerPrefs.GetInt("levelStar_12");
		levelReached_13 = PlayerPrefs.GetInt("level13");
		lvl13_star = PlayerPrefs.GetInt("levelStar_13");
		levelReached_14 = PlayerPrefs.GetInt("level14");
		lvl14_star = PlayerPrefs.GetInt("levelStar_14");
		levelReached_15 = PlayerPrefs.GetInt("level15");
		lvl15_star = PlayerPrefs.GetInt("levelStar_15");
		
		// "level16" is the key Update sets to 5 when UnlockStage2 is 1, so this read is what opens
		// stage two's first button.
		levelReached_16 = PlayerPrefs.GetInt("level16");
		lvl16_star = PlayerPrefs.GetInt("levelStar_16");
		levelReached_17 = PlayerPrefs.GetInt("level17");
		lvl17_star = PlayerPrefs.GetInt("levelStar_17");
		levelReached_18 = PlayerPrefs.GetInt("level18");
		lvl18_star = PlayerPrefs.GetInt("levelStar_18");
		levelReached_19 = PlayerPrefs.GetInt("level19");
		lvl19_star = PlayerPrefs.GetInt("levelStar_19");
		levelReached_20 = PlayerPrefs.GetInt("level20");
		lvl20_star = PlayerPrefs.GetInt("levelStar_20");
		
		levelReached_21 = PlayerPrefs.GetInt("level21");
		lvl21_star = PlayerPrefs.GetInt("levelStar_21");
		levelReached_22 = PlayerPrefs.GetInt("level22");
		lvl22_star = PlayerPrefs.GetInt("levelStar_22");
		levelReached_23 = PlayerPrefs.GetInt("level23");
		lvl23_star = PlayerPrefs.GetInt("levelStar_23");
		levelReached_24 = PlayerPrefs.GetInt("level24");
		lvl24_star = PlayerPrefs.GetInt("levelStar_24");
		levelReached_25 = PlayerPrefs.GetInt("level25");
		lvl25_star = PlayerPrefs.GetInt("levelStar_25");
		
		levelReached_26 = PlayerPrefs.GetInt("level26");
		lvl26_star = PlayerPrefs.GetInt("levelStar_26");
		levelReached_27 = PlayerPrefs.GetInt("level27");
		lvl27_star = PlayerPrefs.GetInt("levelStar_27");
		levelReached_28 = PlayerPrefs.GetInt("level28");
		lvl28_star = PlayerPrefs.GetInt("levelStar_28");
		levelReached_29 = PlayerPrefs.GetInt("level29");
		lvl29_star = PlayerPrefs.GetInt("levelStar_29");
		levelReached_30 = PlayerPrefs.GetInt("level30");
		lvl30_star = PlayerPrefs.GetInt("levelStar_30");
		
		// "level31" gets the same treatment from UnlockStage3, opening the first button of stage
		// three.
		levelReached_31 = PlayerPrefs.GetInt("level31");
		lvl31_star = PlayerPrefs.GetInt("levelStar_31");
		levelReached_32 = PlayerPrefs.GetInt("level32");
		lvl32_star = PlayerPrefs.GetInt("levelStar_32");
		levelReached_33 = PlayerPrefs.GetInt("level33");
		lvl33_star = PlayerPrefs.GetInt("levelStar_33");
		levelReached_34 = PlayerPrefs.GetInt("level34");
		lvl34_star = PlayerPrefs.GetInt("levelStar_34");
		levelReached_35 = PlayerPrefs.GetInt("level35");
		lvl35_star = PlayerPrefs.GetInt("levelStar_35");
		
		levelReached_36 = PlayerPrefs.GetInt("level36");
		lvl36_star = PlayerPrefs.GetInt("levelStar_36");
		levelReached_37 = PlayerPrefs.GetInt("level37");
		lvl37_star = PlayerPrefs.GetInt("levelStar_37");
		levelReached_38 = PlayerPrefs.GetInt("level38");
		lvl38_star = PlayerPrefs.GetInt("levelStar_38");
		levelReached_39 = PlayerPrefs.GetInt("level39");
		lvl39_star = PlayerPrefs.GetInt("levelStar_39");
		levelReached_40 = PlayerPrefs.GetInt("level40");
		lvl40_star = PlayerPrefs.GetInt("levelStar_40");
		
		levelReached_41 = PlayerPrefs.GetInt("level41");
		lvl41_star = PlayerPrefs.GetInt("levelStar_41");
		levelReached_42 = PlayerPrefs.GetInt("level42");
		lvl42_star = PlayerPrefs.GetInt("levelStar_42");
		levelReached_43 = PlayerPrefs.GetInt("level43");
		lvl43_star = PlayerPrefs.GetInt("levelStar_43");
		levelReached_44 = PlayerPrefs.GetInt("level44");
		lvl44_star = PlayerPrefs.GetInt("levelStar_44");
		levelReached_45 = PlayerPrefs.GetInt("level45");
		lvl45_star = PlayerPrefs.GetInt("levelStar_45");
		
		
//---------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------
//---------------------------------------------------------------------------------------
		
		
 
        GUI.BeginGroup(new Rect(scrollPosition.x,0,Screen.width*3,Screen.height));
        
        
        
        
		// Only one stage is drawn per pass: stage_1 is tested first, then stage_2, then stage_3.
		// If none is set, the group opens and closes with no buttons. This branch leaves
		// scrollPosition.x alone, so Start's 50 and Update's scrolling decide where the grid sits.
		if (CSharp1.stage_1 == goster)
		{
			
			
			// Level 1 has no lock test. Exactly one button is always drawn for it, its style
			// picked by the star count alone through this if-else chain.
			if (lvl1_star == 3)
			{
			// Screen.width - (Screen.width - Screen.width/8) reduces to Screen.width/8, and the
			// height term likewise to Screen.height/8. The grid therefore uses eighths of the
			// screen: columns at width/8 times 1 to 5, and rows at height/8 times 1, 3 and 5. For
			// an 800x480 screen this button sits at (100, 60) in the group and is 88 pixels
			// square, since width/9 truncates 88.9.
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", threeStar))
			{
				// Every button for a level sets the same flag whatever its style, so the style
				// changes only the look.
				level1 = true;
				// Application.LoadLevel finds the scene by name, so a scene called Loading has to
				// be in the build's scene list for any level button to work.
				Application.LoadLevel("Loading");
			}
			}
			else if (lvl1_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", twoStar))
			{
				level1 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (lvl1_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", oneStar))
			{
				level1 = true;
				Application.LoadLevel("Loading");
			}
			}
			else
			{
			// Reached for a star count of 0 or anything outside 1 to 3. Level 1 then still gets a
			// labelled, clickable bos button.
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", bos))
			{
				level1 = true;
				Application.LoadLevel("Loading");
			}
			}
			
			
			
			// From level 2 on, each level goes through four separate tests rather than one chain.
			// A reached value of 5 draws the bos button, then each star count from 3 down to 1 may
			// draw its own button at the same rect, later ones on top. Only the last test has an
			// else, which draws kilitli. With reached 5 and 2 stars, bos is drawn and twoStar over
			// it; with reached 0 and 0 stars, only kilitli is drawn.
			if (levelReached_2 == 5)
			{
			// Column 2 of row 1. width/8*2 is evaluated as (width/8)*2, so an 800-pixel width
			// gives 200 and a 1366-pixel width gives 340.
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", bos))
			{
				level2 = true;
				Application.LoadLevel("Loading");
			}
			}
			// Three stars: if the level is also open, this is drawn after the bos button and so
			// sits over it. Clicking either button sets level2.
			if (lvl2_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", threeStar))
			{
				level2 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl2_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", twoStar))
			{
				level2 = true;
				Application.LoadLevel("Loading");
			}
			}
			// The else if belongs to this one-star test only. kilitli is therefore drawn whenever
			// the star count is not 1 and the reached value is below 5, even if a two- or
			// three-star button was just drawn at the same place. A reached value above 5 draws
			// neither bos nor kilitli.
			if (lvl2_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", oneStar))
			{
				level2 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_2 < 5 )
			{
			// The button's result is discarded, so clicking a locked level does nothing. It has no
			// label, so the kilitli style alone decides how it looks.
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 3 uses the same four tests as level 2, one column to the right at width/8*3:
			// 300 pixels into the group on an 800-wide screen, 350 on screen at the starting x of
			// 50. Its keys are "level3" and "levelStar_3".
			if (levelReached_3 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", bos))
			{
				level3 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl3_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", threeStar))
			{
				level3 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl3_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", twoStar))
			{
				level3 = true;
				Application.LoadLevel("Loading");
			}
			}
			// The lock fallback again hangs off the one-star test, so a three-star level 3 with a
			// reached value below 5 shows kilitli over its star button.
			if (lvl3_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", oneStar))
			{
				level3 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_3 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 4 sits at column 4, 400 pixels into the group for an 800-wide screen. Its
			// label "4" and its flag level4 must stay in step if levels are renumbered.
			if (levelReached_4 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", bos))
			{
				level4 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl4_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", threeStar))
			{
				level4 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl4_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", twoStar))
			{
				level4 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl4_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", oneStar))
			{
				level4 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_4 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 5 closes row 1 at column 5. On an 800x480 screen its right edge is 500 + 88 =
			// 588 pixels into the group, well inside the first screen width of the group.
			if (levelReached_5 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", bos))
			{
				level5 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl5_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", threeStar))
			{
				level5 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl5_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", twoStar))
			{
				level5 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl5_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", oneStar))
			{
				level5 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_5 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Row 2 begins: the column returns to width/8 and the row moves to height/8*3, 180 on
			// a 480-high screen. Row tops are height/4 apart, 120 pixels there, against an
			// 88-pixel button, which leaves 32 pixels between rows.
			if (levelReached_6 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", bos))
			{
				level6 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl6_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", threeStar))
			{
				level6 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl6_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", twoStar))
			{
				level6 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl6_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", oneStar))
			{
				level6 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_6 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 7 is at column 2 of row 2, (200, 180) in the group for 800x480. Its keys are
			// "level7" and "levelStar_7".
			if (levelReached_7 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", bos))
			{
				level7 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl7_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", threeStar))
			{
				level7 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl7_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", twoStar))
			{
				level7 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl7_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", oneStar))
			{
				level7 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_7 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 8 is at column 3 of row 2, directly below level 3, and is read from "level8"
			// and "levelStar_8".
			if (levelReached_8 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", bos))
			{
				level8 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl8_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", threeStar))
			{
				level8 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl8_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", twoStar))
			{
				level8 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl8_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", oneStar))
			{
				level8 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_8 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 9 is at column 4 of row 2. Its locked button also has an empty label, so a
			// locked level 9 is indistinguishable from the other locked squares except by
			// position.
			if (levelReached_9 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", bos))
			{
				level9 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl9_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", threeStar))
			{
				level9 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl9_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", twoStar))
			{
				level9 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl9_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", oneStar))
			{
				level9 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_9 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 10 ends row 2 at column 5. Labels are plain strings, so the two-digit "10" is
			// drawn in the same ekranOran font size as the one-digit labels.
			if (levelReached_10 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", bos))
			{
				level10 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl10_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", threeStar))
			{
				level10 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl10_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", twoStar))
			{
				level10 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl10_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", oneStar))
			{
				level10 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_10 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
			}
		
			
			
			// Row 3 begins at height/8*5, 300 on a 480-high screen, whose bottom edge is then 388.
			// On a screen whose height is much less than its width, this row can run past the
			// bottom, since the button size follows the width.
			if (levelReached_11 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", bos))
			{
				level11 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl11_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", threeStar))
			{
				level11 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl11_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", twoStar))
			{
				level11 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl11_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", oneStar))
			{
				level11 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_11 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 12 is at column 2 of row 3, (200, 300) in the group for 800x480, with keys
			// "level12" and "levelStar_12".
			if (levelReached_12 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", bos))
			{
				level12 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl12_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", threeStar))
			{
				level12 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl12_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", twoStar))
			{
				level12 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl12_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", oneStar))
			{
				level12 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_12 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*2),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 13 sits in the middle of row 3, at column 3, below levels 3 and 8.
			if (levelReached_13 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", bos))
			{
				level13 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl13_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", threeStar))
			{
				level13 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl13_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", twoStar))
			{
				level13 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl13_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", oneStar))
			{
				level13 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_13 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*3),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 14 is at column 4 of row 3. Clicking any of its drawn buttons except kilitli
			// sets level14 and requests the Loading scene.
			if (levelReached_14 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", bos))
			{
				level14 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl14_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", threeStar))
			{
				level14 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl14_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", twoStar))
			{
				level14 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl14_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", oneStar))
			{
				level14 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_14 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*4),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);
			}
			
			
			
			// Level 15 is the last button of stage one, at column 5 of row 3. Stage two's grid
			// begins eight columns further right in the group.
			if (levelReached_15 == 5)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", bos))
			{
				level15 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl15_star == 3)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", threeStar))
			{
				level15 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl15_star == 2)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", twoStar))
			{
				level15 = true;
				Application.LoadLevel("Loading");
			}
			}
			if (lvl15_star == 1)
			{
			if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", oneStar))
			{
				level15 = true;
				Application.LoadLevel("Loading");
			}
			}
			else if (levelReached_15 < 5)
			{
			GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*5),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);
			}
		}
		
			
			
			
			
			else if (CSharp1.stage_2 == goster)
			{
				// Any change Update made to x is undone here on each stage-two pass. The group for
				// the current pass has already been placed with the earlier x, so the reset shows
				// from the next pass on. With an 800-pixel width, x is -750, and column 9 at 900
				// puts the first button at screen x 150, the same place level 1 has when x is 50.
				scrollPosition.x = -Screen.width + 50;
				
				
				
				// Stage two repeats stage one's layout at columns 9 to 13, eight columns or one
				// screen width further right when the width divides by 8. Labels restart at 1, so
				// the button captioned 1 sets level16. For a width of 1366, width/8 is 170 and
				// column 9 sits at 1530; with x at -1316 that is screen x 214, six pixels left of
				// level 1's 220.
				if (levelReached_16 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", bos))
				{
					// level16 is set rather than level1, so the static flag tells stage-two levels
					// apart from their stage-one namesakes, which carry the same labels.
					level16 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl16_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", threeStar))
				{
					level16 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl16_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", twoStar))
				{
					level16 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl16_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", oneStar))
				{
					level16 = true;
					Application.LoadLevel("Loading");
				}		
				}
				else if (levelReached_16 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
				}
				
				
				
				// Level 17, labelled "2", is at column 10: 1000 pixels into the group for 800
				// wide, or 250 on screen once x is -750. Its keys are "level17" and
				// "levelStar_17".
				if (levelReached_17 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", bos))
				{
					level17 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl17_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", threeStar))
				{
					level17 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl17_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", twoStar))
				{
					level17 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl17_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", oneStar))
				{
					level17 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_17 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 18, labelled "3", is at column 11, lining up on screen with level 3 of
				// stage one. Its keys are "level18" and "levelStar_18".
				if (levelReached_18 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", bos))
				{
					level18 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl18_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", threeStar))
				{
					level18 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl18_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", twoStar))
				{
					level18 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl18_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", oneStar))
				{
					level18 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_18 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 19, labelled "4", is at column 12, 1200 pixels into the group for 800
				// wide, and reads "level19" and "levelStar_19".
				if (levelReached_19 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", bos))
				{
					level19 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl19_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", threeStar))
				{
					level19 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl19_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", twoStar))
				{
					level19 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl19_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", oneStar))
				{
					level19 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_19 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
				}
				
				
				
				// Level 20 closes stage two's first row at column 13. Its right edge, 1300 + 88
				// for 800 wide, stays inside the second screen width of the group.
				if (levelReached_20 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", bos))
				{
					level20 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl20_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", threeStar))
				{
					level20 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl20_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", twoStar))
				{
					level20 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl20_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", oneStar))
				{
					level20 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_20 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
				
				
				
				// Level 21, labelled "6", starts stage two's second row at column 9 and
				// height/8*3, directly below level 16.
				if (levelReached_21 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", bos))
				{
					level21 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl21_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", threeStar))
				{
					level21 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl21_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", twoStar))
				{
					level21 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl21_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", oneStar))
				{
					level21 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_21 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
				}	
				
				
				
				// Level 22, labelled "7", is at column 10 of row 2. Like every level after 16, it
				// stays locked until its own "level22" key holds 5.
				if (levelReached_22 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", bos))
				{
					level22 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl22_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", threeStar))
				{
					level22 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl22_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", twoStar))
				{
					level22 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl22_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", oneStar))
				{
					level22 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_22 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
					
				
				// Level 23, labelled "8", is at column 11 of row 2, (1100, 180) in the group for
				// 800x480.
				if (levelReached_23 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", bos))
				{
					level23 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl23_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", threeStar))
				{
					level23 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl23_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", twoStar))
				{
					level23 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl23_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", oneStar))
				{
					level23 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_23 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}

				
				
				// Level 24, labelled "9", is at column 12 of row 2. Its star count comes from
				// "levelStar_24".
				if (levelReached_24 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", bos))
				{
					level24 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl24_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", threeStar))
				{
					level24 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl24_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", twoStar))
				{
					level24 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl24_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", oneStar))
				{
					level24 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_24 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 25, labelled "10", ends stage two's second row at column 13, at the same
				// screen place as level 10 in stage one.
				if (levelReached_25 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", bos))
				{
					level25 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl25_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", threeStar))
				{
					level25 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl25_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", twoStar))
				{
					level25 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl25_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", oneStar))
				{
					level25 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_25 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
				}
				
				
				
				// Level 26, labelled "11", starts the third row at column 9 and height/8*5, 300
				// pixels down on a 480-high screen.
				if (levelReached_26 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", bos))
				{
					level26 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl26_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", threeStar))
				{
					level26 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl26_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", twoStar))
				{
					level26 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl26_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", oneStar))
				{
					level26 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_26 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*9),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 27, labelled "12", is at column 10 of row 3, and reads "level27" and
				// "levelStar_27".
				if (levelReached_27 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", bos))
				{
					level27 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl27_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", threeStar))
				{
					level27 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl27_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", twoStar))
				{
					level27 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl27_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", oneStar))
				{
					level27 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_27 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*10),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 28, labelled "13", sits in the middle of stage two's third row at column
				// 11.
				if (levelReached_28 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", bos))
				{
					level28 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl28_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", threeStar))
				{
					level28 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl28_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", twoStar))
				{
					level28 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl28_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", oneStar))
				{
					level28 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_28 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*11),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
				
				
				// Level 29, labelled "14", is at column 12 of row 3, 1200 pixels into the group
				// for 800 wide.
				if (levelReached_29 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", bos))
				{
					level29 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl29_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", threeStar))
				{
					level29 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl29_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", twoStar))
				{
					level29 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl29_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", oneStar))
				{
					level29 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_29 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*12),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
				
				
				// Level 30, labelled "15", is the last button of stage two, at column 13 of row 3.
				if (levelReached_30 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", bos))
				{
					level30 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl30_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", threeStar))
				{
					level30 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl30_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", twoStar))
				{
					level30 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl30_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", oneStar))
				{
					level30 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_30 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*13),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
			}
			
			
			
			
			
			else if (CSharp1.stage_3 == goster)
			{
				// Stage three's offset, -2*width + 50, lines column 17 up with the same screen
				// spot: for 800 wide, -1550 + 1700 = 150. Update's left scroll stops near
				// -Screen.width + 50, so this position is set only here.
				scrollPosition.x = Screen.width*-2 + 50;
				
				
				
				// Columns 17 to 21 lie in the third screen width of the group, which is why the
				// group is Screen.width*3 wide; the group clips anything drawn past that width.
				// For 800 wide, column 21's right edge is 2188, inside 2400. "level31" is the key
				// Update sets to 5 when UnlockStage3 is 1.
				if (levelReached_31 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", bos))
				{
					level31 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl31_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", threeStar))
				{
					level31 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl31_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", twoStar))
				{
					level31 = true;
					Application.LoadLevel("Loading");
				}		
				}
				if (lvl31_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "1", oneStar))
				{
					level31 = true;
					Application.LoadLevel("Loading");
				}		
				}
				else if (levelReached_31 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);
				}
				
				
				
				// Level 32, labelled "2", is at column 18, 1800 pixels into the group for 800 wide
				// and 250 on screen once x is -1550.
				if (levelReached_32 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", bos))
				{
					level32 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl32_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", threeStar))
				{
					level32 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl32_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", twoStar))
				{
					level32 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl32_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "2", oneStar))
				{
					level32 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_32 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 33, labelled "3", is at column 19, and reads "level33" and "levelStar_33".
				if (levelReached_33 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", bos))
				{
					level33 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl33_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", threeStar))
				{
					level33 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl33_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", twoStar))
				{
					level33 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl33_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "3", oneStar))
				{
					level33 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_33 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 34, labelled "4", is at column 20 of stage three's first row.
				if (levelReached_34 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", bos))
				{
					level34 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl34_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", threeStar))
				{
					level34 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl34_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", twoStar))
				{
					level34 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl34_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "4", oneStar))
				{
					level34 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_34 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}

				
				
				// Level 35, labelled "5", closes the first row at column 21, the rightmost column
				// in the group.
				if (levelReached_35 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", bos))
				{
					level35 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl35_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", threeStar))
				{
					level35 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl35_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", twoStar))
				{
					level35 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl35_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "5", oneStar))
				{
					level35 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_35 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 36, labelled "6", starts stage three's second row at column 17 and
				// height/8*3.
				if (levelReached_36 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", bos))
				{
					level36 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl36_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", threeStar))
				{
					level36 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl36_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", twoStar))
				{
					level36 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl36_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "6", oneStar))
				{
					level36 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_36 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 37, labelled "7", is at column 18 of row 2, and reads "level37" and
				// "levelStar_37".
				if (levelReached_37 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", bos))
				{
					level37 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl37_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", threeStar))
				{
					level37 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl37_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", twoStar))
				{
					level37 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl37_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "7", oneStar))
				{
					level37 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_37 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
				
				
				// Level 38, labelled "8", sits in the middle of row 2 at column 19, (1900, 180) in
				// the group for 800x480.
				if (levelReached_38 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", bos))
				{
					level38 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl38_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", threeStar))
				{
					level38 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl38_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", twoStar))
				{
					level38 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl38_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "8", oneStar))
				{
					level38 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_38 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
					
				
				
				// Level 39, labelled "9", is at column 20 of row 2.
				if (levelReached_39 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", bos))
				{
					level39 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl39_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", threeStar))
				{
					level39 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl39_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", twoStar))
				{
					level39 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl39_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "9", oneStar))
				{
					level39 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_39 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 40, labelled "10", ends row 2 at column 21.
				if (levelReached_40 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", bos))
				{
					level40 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl40_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", threeStar))
				{
					level40 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl40_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", twoStar))
				{
					level40 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl40_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "10", oneStar))
				{
					level40 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_40 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*3),Screen.width/9,Screen.width/9), "", kilitli);
				}
				
				
				
				// Level 41, labelled "11", starts stage three's last row at column 17 and
				// height/8*5.
				if (levelReached_41 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", bos))
				{
					level41 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl41_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", threeStar))
				{
					level41 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl41_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", twoStar))
				{
					level41 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl41_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "11", oneStar))
				{
					level41 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_41 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*17),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 42, labelled "12", is at column 18 of the last row, and reads "level42"
				// and "levelStar_42".
				if (levelReached_42 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", bos))
				{
					level42 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl42_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", threeStar))
				{
					level42 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl42_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", twoStar))
				{
					level42 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl42_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "12", oneStar))
				{
					level42 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_42 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*18),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 43, labelled "13", sits in the middle of the last row at column 19.
				if (levelReached_43 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", bos))
				{
					level43 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl43_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", threeStar))
				{
					level43 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl43_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", twoStar))
				{
					level43 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl43_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "13", oneStar))
				{
					level43 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_43 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*19),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}

				
				
				// Level 44, labelled "14", is at column 20 of the last row.
				if (levelReached_44 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", bos))
				{
					level44 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl44_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", threeStar))
				{
					level44 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl44_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", twoStar))
				{
					level44 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl44_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "14", oneStar))
				{
					level44 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_44 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*20),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
				
				
				
				// Level 45, labelled "15", is the last level in the grid, at column 21 and
				// height/8*5: (2100, 300) in the group for 800x480.
				if (levelReached_45 == 5)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", bos))
				{
					level45 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl45_star == 3)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", threeStar))
				{
					level45 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl45_star == 2)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", twoStar))
				{
					level45 = true;
					Application.LoadLevel("Loading");
				}
				}
				if (lvl45_star == 1)
				{
				if (GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "15", oneStar))
				{
					level45 = true;
					Application.LoadLevel("Loading");
				}
				}
				else if (levelReached_45 < 5)
				{
				GUI.Button(new Rect(Screen.width - (Screen.width - Screen.width/8*21),Screen.height - (Screen.height - Screen.height/8*5),Screen.width/9,Screen.width/9), "", kilitli);	
				}
			}
			
		
          
        
        // Closes the group opened before the stage branches. It is reached on every path,
        // including after a click has requested the Loading scene, so the begin and end calls stay
        // paired.
        GUI.EndGroup(); 
    }
}
