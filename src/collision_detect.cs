/*
 * Raises static crash flags. Unity runs OnCollisionEnter as a coroutine here because it returns
 * IEnumerator. Touching any object whose name is not in the ground and road list zeroes steering
 * input and motor input and sets gameOverKontrol at once, then sets gameOverKontrol2 half a second
 * later. Start clears all three flags for each new scene.
 */
using UnityEngine;
using System.Collections;

public class collision_detect : MonoBehaviour {
	
    [System.NonSerialized]
	public static bool gameOverKontrol = false;
		 [System.NonSerialized]
	public static bool gameOverKontrol2 = false;
				 [System.NonSerialized]
	public static bool gameOverKontrol3 = false;
	
	
	public CSharp1 csScript;

	private multiTouch multi;
	private carScript carScript;
	
	public int admob_say;
	
	
	
	// Use this for initialization
	void Start () {
		gameOverKontrol = false;
		gameOverKontrol2 = false;
		gameOverKontrol3 = false;
	}
	
	void update () {
        if (CSharp1.pause_stop == true)
            gameOverKontrol = true;
	}
	

	
	IEnumerator OnCollisionEnter(Collision col)
	{
		// Matching is by exact object name, so any object with an unlisted name counts as a crash.
		if(col.gameObject.name == "Terrain"  || col.gameObject.name == "Road1" || col.gameObject.name == "Road2"|| col.gameObject.name == "Road3" || col.gameObject.name == "Road4" || col.gameObject.name == "Road5" || col.gameObject.name == "Road6" || col.gameObject.name == "Road7" || col.gameObject.name == "Road8" || col.gameObject.name == "Road9" || col.gameObject.name == "Street_well1" || col.gameObject.name == "Street_well2" || col.gameObject.name == "Gas_Station_road" || col.gameObject.name == "Gas_Station_road" || col.gameObject.name == "Plane")
		{
		}
		else
		{
			multiTouch.wheelAngle=0;
			gameOverKontrol = true;
			// The global:: prefix is needed because the field named carScript hides the type of
			// the same name.
			global::carScript.motorInput=0;
			
			
			// gameOver shows its panel once gameOverKontrol2 becomes true, so the panel appears
			// half a second after the impact.
			yield return new WaitForSeconds (.5f);
			gameOverKontrol2=true;

		}
		

	}
}
