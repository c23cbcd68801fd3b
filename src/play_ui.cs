/*
 * Draws the main menu in OnGUI: one styled button loads the level_select scene and another quits
 * the app. Start sizes the font from the screen width and stores 0 under the "admob" PlayerPrefs
 * key.
 */
using UnityEngine;

public class play_ui : MonoBehaviour {
public GUIStyle stil;
public GUIStyle quit;
	private int oran;
	private string url="market://details?id=com.example.game";

	
	// Use this for initialization
	void Start () {
		// Integer division: a 1280-pixel-wide screen gives a 67-pixel font.
		oran = Screen.width/19;
		stil.fontSize = oran;	
		PlayerPrefs.SetInt("admob", 0);
		
	}
	
	
void OnGUI()
	{
		
			
			
			
			if(GUI.Button(new Rect(Screen.width-Screen.width/1.333f + Screen.width/20 + Screen.width/128+Screen.width/3, Screen.height - (Screen.height - Screen.width/15 - Screen.width/32)+ Screen.height/6-Screen.width/7, Screen.width/3, Screen.width/9), "", stil)){
				Application.LoadLevel("level_select");			
			}
			
			
			
		if(GUI.Button(new Rect(50, 50, Screen.width/10, Screen.height/7), "", quit)){
				Application.Quit();
			}
						
	}
}
