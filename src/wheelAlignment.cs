/*
 * Keeps a visible wheel on its WheelCollider each frame. A raycast down from the collider center
 * places it one radius above the ground hit, or at full suspension drop if nothing is hit. It
 * copies the steer angle, spins the wheel from rpm, and spawns SlipPrefab at the contact point
 * when sideways slip exceeds 1.5.
 */
using UnityEngine;

public class wheelAlignment : MonoBehaviour {

    public WheelCollider CorrespondingCollider;
    public GameObject SlipPrefab;
    public float RotationValue = 0.0f;

    void Update () {                     
      RaycastHit hit = new RaycastHit();
      Vector3 ColliderCenterPoint = CorrespondingCollider.transform.TransformPoint( CorrespondingCollider.center );
		
		if( Physics.Raycast( ColliderCenterPoint, -CorrespondingCollider.transform.up, out hit,CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius ) ){
			   transform.position = hit.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
      }
					
		else { 
   		  	transform.position = ColliderCenterPoint - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance);
      }
				
			transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0);
			
			// rpm times 6 turns revolutions per minute into degrees per second (360/60): 100 rpm
			// adds 600 degrees per second.
			RotationValue += CorrespondingCollider.rpm * (6) * Time.deltaTime;
								
		//Check ground particles
		WheelHit CorrespondingGroundHit = new WheelHit();
		CorrespondingCollider.GetGroundHit( out CorrespondingGroundHit );
		
		if(Mathf.Abs(CorrespondingGroundHit.sidewaysSlip) > 1.5f)
			if(SlipPrefab)
          			Instantiate( SlipPrefab, CorrespondingGroundHit.point, Quaternion.identity );
  }

}
