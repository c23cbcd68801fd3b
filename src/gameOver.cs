/*
 * Shows the game-over state from OnGUI. Start hides gameoverPanel and clears the collision_detect
 * flags 2 and 3 along with some CSharp1 flags. On each GUI pass, a Continue button is drawn while
 * gameOverKontrol3 is set, and pressing it clears that flag. When collision_detect sets
 * gameOverKontrol2, the panel is shown and CSharp1.pause_stop is set. After every pass,
 * isShowingGameOver ends up equal to the opposite of gameOverKontrol2, because the second block
 * always writes it last.
 */
using UnityEngine;

public class gameOver : MonoBehaviour {
	private collision_detect col_det;
	
	public GUIStyle nextLevel;
	private timer timer;
	private bool finished = false;
	
	private int sayi;
	
	public GameObject gameoverPanel;
	
		public GameObject startapp;
	
	private int admob_sayi;
	
	public CSharp1 csScript;
	
	void Awake ()
    {
        csScript= GetComponent<CSharp1>();
    }
    
	// Use this for initialization
	void Start () {
	 	finished = false;
		CSharp1.isShowingGameOver=false;
		// The panel starts hidden and is switched on only from OnGUI.
		gameoverPanel.active=false;
		collision_detect.gameOverKontrol2 = false;
        collision_detect.gameOverKontrol3 = false;

            CSharp1.touch_move = false;
        
	}
	
	
	
	void OnGUI()
	{
		if(collision_detect.gameOverKontrol3==true)
		{
			// The button is sized from screen width, so it stays nearly square. At a width of 1280
			// its x is about 1280-960.2+128+10 = 457.8, and it is about 106.7 wide by 116.4 high.
			if (GUI.Button (new Rect (Screen.width - Screen.width/1.333f+Screen.width / 10 * 1+Screen.width / 128, Screen.height / 1.5f , Screen.width / 12, Screen.width / 11), "Continue",nextLevel))
				{
							 collision_detect.gameOverKontrol3=false;
				}
		}
			
		else
			CSharp1.isShowingGameOver = true;
		
		
		if(collision_detect.gameOverKontrol2==true)
		{
			
				// finished becomes true if any level flag is set. Once it is true the remaining
				// checks do nothing, and only Start clears it again.
				if (level_select.level1 == true && finished == false)finished = true;
				if (level_select.level2 == true && finished == false)finished = true;
				if (level_select.level3 == true && finished == false)finished = true;
				if (level_select.level4 == true && finished == false)finished = true;
				if (level_select.level5 == true && finished == false)finished = true;
				if (level_select.level6 == true && finished == false)finished = true;
				if (level_select.level7 == true && finished == false)finished = true;
				if (level_select.level8 == true && finished == false)finished = true;
				if (level_select.level9 == true && finished == false)finished = true;
				if (level_select.level10 == true && finished == false)finished = true;
				if (level_select.level11 == true && finished == false)finished = true;
				if (level_select.level12 == true && finished == false)finished = true;
				if (level_select.level13 == true && finished == false)finished = true;
				if (level_select.level14 == true && finished == false)finished = true;
				if (level_select.level15 == true && finished == false)finished = true;
				if (level_select.level16 == true && finished == false)finished = true;
				if (level_select.level17 == true && finished == false)finished = true;
				if (level_select.level18 == true && finished == false)finished = true;
				if (level_select.level19 == true && finished == false)finished = true;
				if (level_select.level20 == true && finished == false)finished = true;
				if (level_select.level21 == true && finished == false)finished = true;
				if (level_select.level22 == true && finished == false)finished = true;
				if (level_select.level23 == true && finished == false)finished = true;
				if (level_select.level24 == true && finished == false)finished = true;
				if (level_select.level25 == true && finished == false)finished = true;
				if (level_select.level26 == true && finished == false)finished = true;
				if (level_select.level27 == true && finished == false)finished = true;
				if (level_select.level28 == true && finished == false)finished = true;
			CSharp1.isShowingGameOver = false;
			// OnGUI can run several times per frame, so these writes repeat for as long as
			// gameOverKontrol2 stays true.
			gameoverPanel.active=true;
					CSharp1.isShowingBox = false;
					CSharp1.pause_stop=true;
            
		}
		
		else
			CSharp1.isShowingGameOver = true;
	}
}
