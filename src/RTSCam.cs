/*
 * Drives an orbiting, zooming and panning camera that is a child of a pivot transform. Single
 * drags set orbit speeds, and pinches and the scroll wheel change the zoom speed. Multi-finger
 * drags move the pivot directly. Each Update applies the speeds to the pivot's rotation and the
 * camera's local distance, then decays them so motion eases out.
 */
using System;
using UnityEngine;
[Serializable]
public class RTSCam : MonoBehaviour
{
	/// <summary>
	/// The camera's local z offset from the pivot, clamped to between -15 and -3 so the camera
	/// stays behind the pivot.
	/// </summary>
	private float dist = 0f;

	private float orbitSpeedX = 0f;

	private float orbitSpeedY = 0f;

	private float zoomSpeed = 0f;

	public float rotXSpeedModifier;

	public float rotYSpeedModifier;

	public float zoomSpeedModifier;

	public float minRotX;

	public float maxRotX;

	public float panSpeedModifier;

	private bool instruction;

	public RTSCam()
	{
		rotXSpeedModifier = 0.25f;
		rotYSpeedModifier = 0.25f;
		zoomSpeedModifier = 5f;
		minRotX = -20f;
		maxRotX = 70f;
		panSpeedModifier = 1f;
	}

	public virtual void Start()
	{
		dist = transform.localPosition.z;
	}

	public virtual void OnEnable()
	{
		IT_Gesture.onDraggingE += new IT_Gesture.DraggingHandler(OnDragging);
		IT_Gesture.onMFDraggingE += new IT_Gesture.MFDraggingHandler(OnMFDragging);
		IT_Gesture.onPinchE += new IT_Gesture.PinchHandler(OnPinch);
	}

	public virtual void OnDisable()
	{
		IT_Gesture.onDraggingE -= new IT_Gesture.DraggingHandler(OnDragging);
		IT_Gesture.onMFDraggingE -= new IT_Gesture.MFDraggingHandler(OnMFDragging);
		IT_Gesture.onPinchE -= new IT_Gesture.PinchHandler(OnPinch);
	}

	public virtual void Update()
	{
		float x = transform.rotation.eulerAngles.x;
		float y = transform.rotation.eulerAngles.y;
		// Euler angles come back in the range 0 to 360, so 350 becomes -10 and the clamp against
		// minRotX works for downward pitch.
		if (x > 180f)
			x -= 360f;
		Quaternion yaw = Quaternion.Euler(0f, y, 0f) * Quaternion.Euler(0f, orbitSpeedY, 0f);
		Quaternion pitch = Quaternion.Euler(Mathf.Clamp(x + orbitSpeedX, minRotX, maxRotX), 0f, 0f);
		transform.parent.rotation = yaw * pitch;
		dist += Time.deltaTime * zoomSpeed * 0.01f;
		dist = Mathf.Clamp(dist, -15f, -3f);
		transform.localPosition = new Vector3(0f, 0f, dist);
		// At 60 fps (deltaTime about 0.0167), pitch speed keeps 0.8 of itself each frame and yaw
		// speed keeps about 0.95, so yaw glides longer.
		orbitSpeedX *= 1f - Time.deltaTime * 12f;
		orbitSpeedY *= 1f - Time.deltaTime * 3f;
		zoomSpeed *= 1f - Time.deltaTime * 4f;
		zoomSpeed += Input.GetAxis("Mouse ScrollWheel") * 500f * zoomSpeedModifier;
	}

	public virtual void OnDragging(DragInfo dragInfo)
	{
		if (dragInfo.isMouse && dragInfo.index == 1)
		{
			OnMFDragging(dragInfo);
			return;
		}
		orbitSpeedX = -dragInfo.delta.y * rotXSpeedModifier;
		orbitSpeedY = dragInfo.delta.x * rotYSpeedModifier;
	}

	public virtual void OnPinch(PinchInfo pinfo)
	{
		zoomSpeed -= pinfo.magnitude * zoomSpeedModifier;
	}

	public virtual void OnMFDragging(DragInfo dragInfo)
	{
		Quaternion yaw = Quaternion.Euler(0f, transform.parent.rotation.eulerAngles.y, 0f);
		// Only the pivot's yaw is used, so pitch never tilts the pan. The direction is converted
		// to local space because Translate moves in local space by default.
		Vector3 forwardMove = transform.parent.InverseTransformDirection(yaw * Vector3.forward * -dragInfo.delta.y);
		Vector3 sideMove = transform.parent.InverseTransformDirection(yaw * Vector3.right * -dragInfo.delta.x);
		transform.parent.Translate(forwardMove * panSpeedModifier * Time.deltaTime);
		transform.parent.Translate(sideMove * panSpeedModifier * Time.deltaTime);
	}
}
