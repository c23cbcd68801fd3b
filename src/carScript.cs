/*
 * Drives two front WheelColliders from the static inputs motorInput, direksiyon and fren. Each
 * frame it derives engine RPM from wheel speed and the current gear, picks a gear, then sets
 * engine pitch, steering, torque and brakes.
 */
using UnityEngine;


public class carScript : MonoBehaviour { 

	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public float[]GearRatio;
	public int CurrentGear;
	public float EngineTorque = 230.0f;
	public float MaxEngineRPM = 3000.0f;
	public float MinEngineRPM = 1000.0f;
	public float EngineRPM;
	
	[System.NonSerialized]
	public static float motorInput = 0;
	[System.NonSerialized]
	public static float direksiyon = 0; 
	
	[System.NonSerialized]
	public static float fren = 0.0f; 

	// Use this for initialization
	void Start () {
	
		// centerOfMass is in local space, so this lowers it by 2 and moves it 0.5 forward, which
		// makes the body less prone to tipping.
		rigidbody.centerOfMass += new Vector3(0,-2f,0.5f);
	}
	
	// Update is called once per frame
	void Update () {
		// Wheels at 100 and 120 rpm with ratio 4 give (100+120)/2*4 = 440.
		EngineRPM = (FrontRightWheel.rpm+FrontLeftWheel.rpm)/2 * GearRatio[CurrentGear];
		ShiftGears();
		// 1500 of 3000 RPM gives a pitch of 1.5, and the value is capped at 2.
		audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 1.0f;
		
			if (audio.pitch >2){
				audio.pitch = 2;
			}
		FrontLeftWheel.steerAngle =32* direksiyon;
		FrontRightWheel.steerAngle =32* direksiyon;
		
			
		// A higher ratio gives less torque. 230/4 at full input sets 57.5 on each wheel.
		FrontLeftWheel.motorTorque= EngineTorque/GearRatio[CurrentGear] * motorInput ;  
		FrontRightWheel.motorTorque= EngineTorque /GearRatio[CurrentGear] * motorInput ;
		
		FrontLeftWheel.brakeTorque = fren;
		FrontRightWheel.brakeTorque = fren;
		
	}
	
	 void ShiftGears() {
		int AppropriateGear;
		// It picks the lowest-index gear whose ratio keeps the left wheel's rpm times that ratio
		// under MaxEngineRPM. If no gear fits, CurrentGear is kept.
		if (EngineRPM >= MaxEngineRPM) {
			AppropriateGear = CurrentGear;
			
			for(int i=0; i<GearRatio.Length; i++) {
				if(FrontLeftWheel.rpm  * GearRatio[i]< MaxEngineRPM) {
					AppropriateGear = i;
					break;
				}
			}
			
			CurrentGear = AppropriateGear;
		}
		
		// It searches from the highest index down for the first gear that brings the left wheel's
		// rpm times the ratio above MinEngineRPM.
		if (EngineRPM <= MinEngineRPM) {
			AppropriateGear = CurrentGear;
			
			for(int j=GearRatio.Length-1 ;j >=0; j--) {
				if(FrontLeftWheel.rpm  * GearRatio[j] > MinEngineRPM) {
					AppropriateGear = j;
					break;
				}
			}
			
			CurrentGear = AppropriateGear;
		}
	}
}
