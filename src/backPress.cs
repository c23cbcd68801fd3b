/*
 * Escape steps back through the scenes: level_1 goes to level_select, level_select goes to
 * main_menu, and main_menu quits. Other scenes ignore the key.
 */
using UnityEngine;

public class backPress : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(Input.GetKeyDown(KeyCode.Escape)&&Application.loadedLevelName=="level_1")
        {
			Application.LoadLevel("level_select");
        }
    if(Input.GetKeyDown(KeyCode.Escape)&&Application.loadedLevelName=="main_menu")
        {
			Application.Quit();
        }
    if(Input.GetKeyDown(KeyCode.Escape)&&Application.loadedLevelName=="level_select")
        {
			Application.LoadLevel("main_menu");
        }
	}
}
