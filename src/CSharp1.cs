using UnityEngine;

/// <summary>
/// The game's shared state. On the level-select screen it turns the stage pages; in a level it shows
/// the level-complete box with its Next button, and asks for an ad when nextlevel_btn raises
/// vungle_play.
/// </summary>
public class CSharp1 : MonoBehaviour {
	[System.NonSerialized]
	public static bool pause_stop = false;
	[System.NonSerialized]
	public static bool isShowingBox = false;
	[System.NonSerialized]
	public static bool isShowingGameOver = false;
	[System.NonSerialized]
	public static bool next_function = false;
	[System.NonSerialized]
	public static bool stage_1 = true;
	[System.NonSerialized]
	public static bool stage_2 = false;
	[System.NonSerialized]
	public static bool stage_3 = false;
	[System.NonSerialized]
	public static string LEVEL_MENU = "";
	[System.NonSerialized]
	public static bool countdown = false;
	[System.NonSerialized]
	public static bool touch_move = false;
	[System.NonSerialized]
	public static bool vungle_play = false;
	
	public GUIStyle next;
	public GUIStyle prev;
	public GUIStyle box;
	
	private level_select level_select;
	
	void Awake () {
		level_select = GetComponent<level_select>();
	}
	
	// Use this for initialization
	void Start () {
		// Statics survive scene loads, so a new round must clear them.
		pause_stop = false;
		isShowingBox = false;
		next_function = false;
		countdown = false;
	}
	
	void Update () {
		if(vungle_play == true){
			vungle_play = false;
			Vungle.playAd();
		}
	}
	
	void OnGUI () {
		if(level_select){
			// The pages show stage 1, 2 and 3 from left to right; level_select scrolls to the one set here.
			int page = stage_1 ? 1 : stage_2 ? 2 : 3;
			if(page < 3 && GUI.Button(new Rect(Screen.width - Screen.width/8, Screen.height - Screen.height/6, Screen.width/10, Screen.height/8), "Next", next)){
				page++;
				global::level_select.next_btn = true;
			}
			if(page > 1 && GUI.Button(new Rect(Screen.width/40, Screen.height - Screen.height/6, Screen.width/10, Screen.height/8), "Previous", prev)){
				page--;
				global::level_select.prev_btn = true;
			}
			stage_1 = page == 1;
			stage_2 = page == 2;
			stage_3 = page == 3;
			return;
		}
		
		if(countdown == true){
			GUI.Box(new Rect(Screen.width/3, Screen.height/20, Screen.width/3, Screen.height/10), "Wait in the zone", box);
		}
		
		// levelFinished sets pause_stop once the car rests in the finish zone without a crash.
		if(EndStateControl.EndGameState == true && pause_stop == true && collision_detect.gameOverKontrol == false){
			isShowingBox = true;
			GUI.Box(new Rect(Screen.width/4, Screen.height/4, Screen.width/2, Screen.height/4), LEVEL_MENU, box);
			if(GUI.Button(new Rect(Screen.width/2 - Screen.width/16, Screen.height/2 + Screen.height/20, Screen.width/8, Screen.height/8), "Next", next)){
				next_function = true;
			}
		}
	}
}
