/*
 * Runs an on-screen car control: a steering wheel drawn in OnGUI plus GUITexture pedals and
 * buttons, all read from Input.touches each frame. Update turns the wheel's angle into
 * carScript.direksiyon, gas and brake presses into carScript.motorInput and carScript.fren, and
 * handles the gear and camera buttons. Each control keeps a bool for "pressed" and the fingerId
 * that pressed it, so only that same finger can hold or release it. The wheel angle is a static
 * field, so GetAngle, OnGUI and any other script read one shared value.
 */
using UnityEngine;

public class multiTouch : MonoBehaviour {

	/// <summary>
	/// Clamp in degrees for wheelAngle; at the default of 500 the angle can pass ±370, where the
	/// steering value saturates at ±1.
	/// </summary>
	public float maximumAngle = 500.0f;
	public float wheelSize = 256.0f;
	public Vector2 deltaPivot = Vector2.zero;
	public Texture2D wheelTexture;

	/// <summary>
	/// Static, so every instance and other scripts share one wheel angle; positive values give
	/// negative steering below.
	/// </summary>
	static public float wheelAngle;
	/// <summary>
	/// Degrees per second the wheel turns back toward zero after it is let go.
	/// </summary>
	static public float wheelFreeSpeed = 300.0f;
	static public bool wheelBeingHeld = false;

	private Rect wheelPosition;
	private Vector2 wheelCenter;
	private float wheelTempAngle;
	/// <summary>
	/// Finger holding the wheel; -1 until a touch grabs it.
	/// </summary>
	private int touchId = -1;
	/// <summary>
	/// Finger ids for each pedal and button, replaced by the fingerId of the touch that presses
	/// that control.
	/// </summary>
	private int gazTouchId = 1;
	private int frenTouchId = 2;
	private int vitesDTouchId = 3;
	private int vitesRTouchId = 4;
	private int kameraTouchId = 5;
	private carScript carScript;
	private EndStateControl endstate;
	private collision_detect col_det;
	public GUITexture gazPedali;
	public GUITexture frenPedali;
	public GUITexture vitesD;
	public GUITexture vitesR;
	public GUITexture kamera2;
	public Camera kamera_on;
	public Camera kamera_arka;
	static public bool ShowGUI;
	static public bool guiKontrol;
	private bool gazDurumu;
	private bool frenDurumu;
	/// <summary>
	/// True while reverse is selected; the gas pedal then gives -0.85 instead of 1.
	/// </summary>
	private bool vitesDurumu;
	private bool vitesKontrol;
	private bool vitesKontrol2;
	/// <summary>
	/// Selects which gear button listens for taps: D while true, R while false.
	/// </summary>
	private bool inDrive = true;
	private bool kameraKontrol;
	private float currentAngle;
   
    void Start () {
		ShowGUI = true;
		guiKontrol = true;
		kamera_on.enabled = true;
		kamera_arka.enabled = false;
		wheelBeingHeld = false;
		
		// Square wheel rect, side Screen.width/3.5, near the bottom-left in GUI coordinates: on
		// 1280x720 the side is about 365.7, x about 9.1 and y about 349.3.
		wheelPosition = new Rect((Screen.width-(Screen.width/3.5f))*0.01f,Screen.height - (Screen.width/3.5f)-5,Screen.width/3.5f , Screen.width/3.5f );
		// Center in touch coordinates, where y grows upward, so the same 1280x720 screen gives
		// about (192.0, 187.8); it is compared with Touch.position below.
		wheelCenter = new Vector2(wheelPosition.x + (wheelPosition.width*0.5f), Screen.height - wheelPosition.y - (wheelPosition.height*0.5f) );
		wheelAngle = 0;
		gazDurumu = false;
		frenDurumu = false;
		vitesKontrol = false;
		vitesKontrol2 = false;		
		vitesD.enabled = true;
		vitesR.enabled = false;
    }
		
		public float GetAngle () {
			return wheelAngle;
			
		}
   
		void Update () {
			// Pedals and the camera button follow the static ShowGUI flag every frame; the wheel
			// is drawn regardless.
			if(ShowGUI == true){
			gazPedali.enabled = true;
			frenPedali.enabled = true;
			kamera2.enabled = true;				
			}
			else{
			gazPedali.enabled = false;
			frenPedali.enabled = false;
			kamera2.enabled = false;	
			}
		
       			 //Wheel beeing held    
				if(wheelBeingHeld){
                var touchPosition = new Vector2(0,0) ;
                    	// Only the finger that grabbed the wheel is read; other touches are
                    	// ignored here.
                    	foreach(Touch t in Input.touches){
                    	if( t.fingerId == touchId ){
							touchPosition = t.position;									
							currentAngle = GetAngle();
							// The ifs run in order and the last true one wins: 95 passes >90
							// (-0.3) but not >110, giving -0.3, while anything from -10 to 10
							// gives 0.
							if (currentAngle == 0)
								carScript.direksiyon = 0f;   
							if (currentAngle > 0)
								carScript.direksiyon = 0f;
							if (currentAngle < 10)
								carScript.direksiyon = 0f;
							if (currentAngle > 10)
								carScript.direksiyon = -0.1f;
							if (currentAngle > 30)
								carScript.direksiyon = -0.15f;
							if (currentAngle > 50)
								carScript.direksiyon = -0.2f;
							if (currentAngle > 70)
								carScript.direksiyon = -0.25f;
							if (currentAngle > 90)
								carScript.direksiyon = -0.3f;
							if (currentAngle > 110)
								carScript.direksiyon = -0.35f;
							if (currentAngle > 130)
								carScript.direksiyon = -0.4f;
							if (currentAngle > 150)
								carScript.direksiyon = -0.45f;
							if (currentAngle > 170)
								carScript.direksiyon = -0.5f;
							if (currentAngle > 190)
								carScript.direksiyon = -0.55f;
							if (currentAngle > 210)
								carScript.direksiyon = -0.6f;
							if (currentAngle > 230)
								carScript.direksiyon = -0.65f;
							if (currentAngle > 250)
								carScript.direksiyon = -0.7f;
							if (currentAngle > 270)
								carScript.direksiyon = -0.75f;
							if (currentAngle > 290)
								carScript.direksiyon = -0.8f;
							if (currentAngle > 310)
								carScript.direksiyon = -0.85f;
							if (currentAngle > 330)
								carScript.direksiyon = -0.9f;
							if (currentAngle > 350)
								carScript.direksiyon = -0.95f;
							if (currentAngle > 370)
								carScript.direksiyon = -1;
							if (currentAngle < -10)
								carScript.direksiyon = 0.1f;
							if (currentAngle < -30)
								carScript.direksiyon = 0.15f;
							if (currentAngle < -50)
								carScript.direksiyon = 0.2f;
							if (currentAngle < -70)
								carScript.direksiyon = 0.25f;
							if (currentAngle < -90)
								carScript.direksiyon = 0.3f;
							if (currentAngle < -110)
								carScript.direksiyon = 0.35f;
							if (currentAngle < -130)
								carScript.direksiyon = 0.4f;
							if (currentAngle < -150)
								carScript.direksiyon = 0.45f;
							if (currentAngle < -170)
								carScript.direksiyon = 0.5f;
							if (currentAngle < -190)
								carScript.direksiyon = 0.55f;
							if (currentAngle < -210)
								carScript.direksiyon = 0.6f;
							if (currentAngle < -230)
								carScript.direksiyon = 0.65f;
							if (currentAngle < -250)
								carScript.direksiyon = 0.7f;
							if (currentAngle < -270)
								carScript.direksiyon = 0.75f;
							if (currentAngle < -290)
								carScript.direksiyon = 0.8f;
							if (currentAngle < -310)
								carScript.direksiyon = 0.85f;
							if (currentAngle < -330)
								carScript.direksiyon = 0.9f;
							if (currentAngle < -350)
								carScript.direksiyon = 0.95f;
							if (currentAngle < -370)
								carScript.direksiyon = 1;
							// Lifting the finger releases the wheel, but the angle below is still
							// updated from this frame's position.
							if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
								wheelBeingHeld = false;
							
						}
					}
					// Vector2.Angle is unsigned (0 to 180), so the side of the center sets the
					// sign: on the right, moving from 30 to 50 degrees off up lowers wheelAngle by
					// 20, and on the left the same move raises it.
					float deltaAngle = Vector2.Angle(Vector2.up,(touchPosition - wheelCenter));					
					
					
					
					// Touches within 20 pixels of the center leave the angle unchanged, though
					// wheelTempAngle is still updated.
					if(Vector2.Distance(touchPosition,wheelCenter) > 20)
						if(touchPosition.x > wheelCenter.x)
							wheelAngle -= (deltaAngle - wheelTempAngle);
						else
							wheelAngle += (deltaAngle - wheelTempAngle);					
						
					if(wheelAngle > maximumAngle)
						wheelAngle = maximumAngle;
					else if(wheelAngle < -maximumAngle)
						wheelAngle = -maximumAngle;
					
					// Kept so the next frame's change is measured from this frame's finger
					// direction.
					wheelTempAngle = deltaAngle;
                    		}
																																					
				else{
					    //Wheel isn't beeing held
					foreach(Touch t in Input.touches){
						if(t.phase == TouchPhase.Began){						
                			// Touch y is flipped with Screen.height - y because wheelPosition is
                			// in GUI coordinates, which grow downward.
                			if(wheelPosition.Contains(new Vector2(t.position.x,(Screen.height-t.position.y)) )){						
								wheelBeingHeld = true;
                				// The starting direction is recorded so the first drag frame turns
                				// the wheel only by how far the finger moved, not by where it
                				// landed.
                				wheelTempAngle = Vector2.Angle(Vector2.up,(t.position - wheelCenter));
                				touchId = t.fingerId;
							}
						}
					}
					
					
					// Once released, the wheel eases back toward zero at wheelFreeSpeed.
					if(!Mathf.Approximately(0,wheelAngle)){
						
						var returnStep = wheelFreeSpeed*Time.deltaTime;                   				 
						
						currentAngle = GetAngle();
							// Same mapping as while held, applied to the angle before this frame's
							// return step is taken.
							if (currentAngle == 0)
								carScript.direksiyon = 0f;   
							if (currentAngle < 10)
								carScript.direksiyon = 0f;
							if (currentAngle > 0)
								carScript.direksiyon = 0f;
							if (currentAngle > -10)
								carScript.direksiyon = 0f;
							if (currentAngle > 10)
								carScript.direksiyon = -0.1f;
							if (currentAngle > 30)
								carScript.direksiyon = -0.15f;
							if (currentAngle > 50)
								carScript.direksiyon = -0.2f;
							if (currentAngle > 70)
								carScript.direksiyon = -0.25f;
							if (currentAngle > 90)
								carScript.direksiyon = -0.3f;
							if (currentAngle > 110)
								carScript.direksiyon = -0.35f;
							if (currentAngle > 130)
								carScript.direksiyon = -0.4f;
							if (currentAngle > 150)
								carScript.direksiyon = -0.45f;
							if (currentAngle > 170)
								carScript.direksiyon = -0.5f;
							if (currentAngle > 190)
								carScript.direksiyon = -0.55f;
							if (currentAngle > 210)
								carScript.direksiyon = -0.6f;
							if (currentAngle > 230)
								carScript.direksiyon = -0.65f;
							if (currentAngle > 250)
								carScript.direksiyon = -0.7f;
							if (currentAngle > 270)
								carScript.direksiyon = -0.75f;
							if (currentAngle > 290)
								carScript.direksiyon = -0.8f;
							if (currentAngle > 310)
								carScript.direksiyon = -0.85f;
							if (currentAngle > 330)
								carScript.direksiyon = -0.9f;
							if (currentAngle > 350)
								carScript.direksiyon = -0.95f;
							if (currentAngle > 370)
								carScript.direksiyon = -1;
							if (currentAngle < -10)
								carScript.direksiyon = 0.1f;
							if (currentAngle < -30)
								carScript.direksiyon = 0.15f;
							if (currentAngle < -50)
								carScript.direksiyon = 0.2f;
							if (currentAngle < -70)
								carScript.direksiyon = 0.25f;
							if (currentAngle < -90)
								carScript.direksiyon = 0.3f;
							if (currentAngle < -110)
								carScript.direksiyon = 0.35f;
							if (currentAngle < -130)
								carScript.direksiyon = 0.4f;
							if (currentAngle < -150)
								carScript.direksiyon = 0.45f;
							if (currentAngle < -170)
								carScript.direksiyon = 0.5f;
							if (currentAngle < -190)
								carScript.direksiyon = 0.55f;
							if (currentAngle < -210)
								carScript.direksiyon = 0.6f;
							if (currentAngle < -230)
								carScript.direksiyon = 0.65f;
							if (currentAngle < -250)
								carScript.direksiyon = 0.7f;
							if (currentAngle < -270)
								carScript.direksiyon = 0.75f;
							if (currentAngle < -290)
								carScript.direksiyon = 0.8f;
							if (currentAngle < -310)
								carScript.direksiyon = 0.85f;
							if (currentAngle < -330)
								carScript.direksiyon = 0.9f;
							if (currentAngle < -350)
								carScript.direksiyon = 0.95f;
							if (currentAngle < -370)
								carScript.direksiyon = 1;
						
						
						
						// Snaps to zero when a step would overshoot: with a 0.02 s frame the step
						// is 6 degrees, so an angle of 4 becomes 0 and 20 becomes 14.
						if(Mathf.Abs(returnStep) > Mathf.Abs(wheelAngle)){
							wheelAngle = 0;
						}
						else if(wheelAngle > 0)
							wheelAngle -= returnStep;
						else
							wheelAngle += returnStep;							
						
					}					
				}
			
	
	
	//Gaz isleri
	
///////////////////////////////////////////////////////////////////////////////////////////////   

	if(gazDurumu == true && EndStateControl.EndGameState == false && gazDurumu == true && collision_detect.gameOverKontrol == false){
		// Gas only works while neither EndStateControl.EndGameState nor
		// collision_detect.gameOverKontrol is set; while the pedal's finger is down, motor input
		// is reapplied every frame.
		foreach(Touch b in Input.touches){
                    	if( b.fingerId == gazTouchId ){		
							if(vitesDurumu == false)
								carScript.motorInput = 1;
							else if(vitesDurumu == true)
								carScript.motorInput = -0.85f;
							// && binds tighter than ||, so an Ended touch releases the pedal
							// wherever it is, while a Canceled one releases it only over the
							// pedal.
							if(b.phase == TouchPhase.Ended || b.phase == TouchPhase.Canceled && gazPedali.HitTest(b.position)){
							carScript.motorInput = 0;
							gazDurumu = false;							
							}
						}
						}
			}
				else{//gaza basilmadiginda ki komutlar
					
					// A new touch on the pedal arms it and records its finger; motor input is
					// first set on the next frame.
					foreach(Touch b in Input.touches){				
					if(b.phase == TouchPhase.Began && gazPedali.HitTest(b.position)){
						gazDurumu = true;
								gazTouchId = b.fingerId;
							}						
							}
						}
	// Brake mirrors the gas pedal: the tracked finger holds fren at 35, and the same
	// Ended/Canceled test sets it back to 0.
	if(frenDurumu == true){	
		foreach(Touch c in Input.touches){
			if(c.fingerId == frenTouchId){
			carScript.fren =35;			
				if(c.phase == TouchPhase.Ended || c.phase == TouchPhase.Canceled && frenPedali.HitTest(c.position)){
					carScript.fren = 0;
					frenDurumu = false;
				}
			}
		}
	}
else{
		foreach(Touch c in Input.touches){	
			if(c.phase == TouchPhase.Began && frenPedali.HitTest(c.position)){
				frenDurumu = true;
				frenTouchId = c.fingerId;
			}
		}

	}
	
	
	
	
//vites secimi

///////////////////////////////////////////////////Vites R///////////////////////////////////////////////////////////
	
	if(vitesKontrol == true && vitesR.enabled == false){
		// A tap on D takes effect a frame later: if the tapping finger is still listed, the gear
		// switches to reverse and the R button replaces D.
		foreach(Touch d in Input.touches){
			if(d.fingerId == vitesDTouchId){
			vitesR.enabled=true;
			vitesD.enabled=false;
			vitesDurumu = true;
			vitesKontrol=false;
			inDrive=false;
				
			}
			}
		}
	else if(inDrive == true){
	foreach(Touch d in Input.touches){
		// Taps on D are only looked for while in drive; a tap just arms vitesKontrol.
		if(d.phase == TouchPhase.Began && vitesD.HitTest(d.position)){
		vitesDTouchId =d.fingerId;
		vitesKontrol=true;
		}
	}
	}
	
///////////////////////////////////////////////////Vites D///////////////////////////////////////////////////////////
	
	if(vitesKontrol2 == true && vitesD.enabled == false){
		// Same two-frame switch back to drive through the R button.
		foreach(Touch e in Input.touches){
			if(e.fingerId == vitesRTouchId){
			vitesR.enabled=false;
			vitesD.enabled=true;
			vitesDurumu = false;
			vitesKontrol2=false;
			inDrive=true;
			}
			}
		}
	else if(inDrive == false){
	foreach(Touch e in Input.touches){
		if(e.phase == TouchPhase.Began && vitesR.HitTest(e.position)){
		vitesRTouchId =e.fingerId;
			vitesKontrol2=true;
		}
	}
	}

///////////////////////////////////////////////////Kamera///////////////////////////////////////////////////////////
	
	if(kameraKontrol == true){
		// The camera button uses the same two-frame pattern and swaps which of the front and rear
		// cameras is enabled.
		foreach(Touch f in Input.touches){
			if(f.fingerId == kameraTouchId){
			if(kamera_on.enabled == true){
			kamera_arka.enabled =true;
			kamera_on.enabled = false;
			}
			else if(kamera_arka.enabled == true){
			kamera_on.enabled =true;
			kamera_arka.enabled = false;
			}
			// Cleared inside the finger check, so the toggle stays armed until the tapping finger
			// is found.
			kameraKontrol=false;
			}
		}
	}
	else{
	foreach(Touch f in Input.touches){
		if(f.phase == TouchPhase.Began && kamera2.HitTest(f.position)){
		kameraTouchId =f.fingerId;
		kameraKontrol=true;
		}
	}
	}	
	}
    void OnGUI () {
        // The GUI matrix is restored after drawing so only the wheel texture is rotated, not any
        // GUI drawn later.
        var originalMatrix = GUI.matrix;
        // Rotation is by -wheelAngle around the wheel rect's center, offset by deltaPivot.
        GUIUtility.RotateAroundPivot(-wheelAngle,wheelPosition.center+deltaPivot);
        GUI.DrawTexture(wheelPosition,wheelTexture);
        GUI.matrix = originalMatrix;
    }
}
