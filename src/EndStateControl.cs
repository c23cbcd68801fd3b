/*
 * Each frame this decides whether the car has reached the finish and publishes the answer in the
 * static EndGameState. It compares the car's X and Z distance from a finish object against degree
 * and ignores height. Start finds "Finish_2" and "Quad" by name, moves takipetme onto the finish,
 * and in stage 3 also finds and hides "Quad_3" and "Finish_3". In stage 3 the car must stay in the
 * first zone until finish_timer runs out, which swaps in the second zone, and only that second
 * zone sets EndGameState.
 */
using UnityEngine;

public class EndStateControl : MonoBehaviour {
	 public float deltaX;
	 public float deltaZ;
	 		
     public GameObject finish2;
     public GameObject Quad2;
 		
 		public float deltaX_2;
	 	public float deltaZ_2;
	 	
	 	public GameObject car;
	 	public GameObject finish;
	 	public GameObject Quad;
	 	public GameObject takipetme;		
	 		
		[System.NonSerialized]
		public static bool EndGameState = false;
		/// <summary>
		/// Half-width of a square zone on X and Z, tested with strict less-than. With 0.8, a car
		/// 0.5 from the finish on X and 0.79 on Z is inside, and one exactly 0.8 away is outside.
		/// </summary>
		public float degree=0.8f;
		/// <summary>
		/// Seconds the car must stay in the first zone. It is reset to 3 only when it expires, not
		/// when the car leaves.
		/// </summary>
		public float finish_timer=3;
		private timer timer;
		public CSharp1 csScript;
		
	void Awake ()
    {
        csScript= GetComponent<CSharp1>();
    }
    // Use this for initialization
	void Start () 
	{	
		EndGameState = false;
		// The Inspector value is replaced, so the scene needs an active object named "Finish_2",
		// or the position reads below fail.
		finish = GameObject.Find("Finish_2");
		Quad = GameObject.Find("Quad");
		float hedefX = finish.transform.position.x;
		// Each axis is copied separately, and the net result places takipetme exactly on the
		// finish position.
		Vector3 kamera = takipetme.transform.position;
		kamera.x = hedefX;
		takipetme.transform.position=kamera;
		
		float hedefY = finish.transform.position.y;
		kamera = takipetme.transform.position;
		kamera.y = hedefY;
		takipetme.transform.position=kamera;
		
		float hedefZ = finish.transform.position.z;
		kamera = takipetme.transform.position;
		kamera.z = hedefZ;
		takipetme.transform.position=kamera;
		
		
        if(CSharp1.stage_3==true)
        {
            // GameObject.Find cannot see inactive objects, so both are found and stored before
            // being hidden. The stored references let FinishControl reactivate them later.
            Quad2 = GameObject.Find("Quad_3");
            finish2 = GameObject.Find("Finish_3");
            Quad2.SetActive(false);
            finish2.SetActive(false);
        }
 	}
 	 void Update ()
    {
        FinishControl();
    }
	public virtual void FinishControl () 
	{
 
        if (CSharp1.stage_3 == true)
        {
					        deltaX = Mathf.Abs(car.transform.position.x - finish.transform.position.x);
					        deltaZ = Mathf.Abs(car.transform.position.z - finish.transform.position.z);
 
                            // These are computed even while finish2 is hidden, and the check at
                            // the end ignores them until finish2 is active.
                            deltaX_2 = Mathf.Abs(car.transform.position.x - finish2.transform.position.x);
                            deltaZ_2 = Mathf.Abs(car.transform.position.z - finish2.transform.position.z);
 
                   if (deltaX < degree && deltaZ < degree)
	               {
                               if (finish_timer <= 0)
                        {                         
                        // The zones swap here. finish is only deactivated, so its position still
                        // feeds deltaX and deltaZ on later frames.
                        finish_timer=3;
                        finish2.SetActive(true); 
                        Quad2.SetActive(true);
                        CSharp1.countdown = false;
						finish.SetActive(false);
			            Quad.SetActive(false);
                            }
                            else
                        {
									// While counting down, takipetme is moved onto the second zone
									// every frame.
									float hedefX = finish2.transform.position.x;
									Vector3 kamera = takipetme.transform.position;
									kamera.x = hedefX;
									takipetme.transform.position=kamera;
									
									float hedefY = finish2.transform.position.y;
									kamera = takipetme.transform.position;
									kamera.y = hedefY;
									takipetme.transform.position=kamera;
									
									float hedefZ = finish2.transform.position.z;
									kamera = takipetme.transform.position;
									kamera.z = hedefZ;
									takipetme.transform.position=kamera;

                        // At 60 fps deltaTime is about 0.0167, so the count from 3 reaches zero
                        // after about 180 frames inside the zone.
                        finish_timer -= Time.deltaTime;
                        CSharp1.countdown = true;
                             }
                 }
                 else
            {
               // Leaving the first zone keeps the partial countdown. If the car is inside the
               // second zone, the check below sets EndGameState back to true in the same frame.
               EndGameState = false;
               CSharp1.countdown = false;			
                 }
             // finish2 counts only once the countdown on the first zone has shown it.
             if (finish2.activeInHierarchy && deltaX_2 < degree && deltaZ_2 < degree)
	         {
               EndGameState = true;
			}
        }

else
{
			// Other stages have a single zone, and EndGameState just mirrors whether the car is
			// inside it.
			deltaX = Mathf.Abs(car.transform.position.x - finish.transform.position.x);
			deltaZ = Mathf.Abs(car.transform.position.z - finish.transform.position.z);	
			
			if (deltaX < degree && deltaZ < degree)
			{
				EndGameState = true;
				
			}		
			else
			{
			    EndGameState = false;

			}
}

	}
 }
