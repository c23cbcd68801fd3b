/*
 * Logs drag gestures from the static IT_Gesture events. Handlers are attached while the component
 * is enabled and detached when it is disabled. Only the drag handlers act: they log the finger
 * count when a drag begins and the endpoints of each step.
 */
using System;
using UnityEngine;
[Serializable]
public class Listener : MonoBehaviour
{
	public Listener()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void OnEnable()
	{
		IT_Gesture.onMultiTapE += new IT_Gesture.MultiTapHandler(OnTap);
		IT_Gesture.onPinchE += new IT_Gesture.PinchHandler(OnPinch);
		IT_Gesture.onDraggingStartE += new IT_Gesture.DraggingStartHandler(OnDraggingStart);
		IT_Gesture.onDraggingE += new IT_Gesture.DraggingHandler(OnDragging);
	}

	public virtual void OnDisable()
	{
		// Detaching stops the static events from calling into a disabled or destroyed component.
		IT_Gesture.onMultiTapE -= new IT_Gesture.MultiTapHandler(OnTap);
		IT_Gesture.onPinchE -= new IT_Gesture.PinchHandler(OnPinch);
		IT_Gesture.onDraggingStartE -= new IT_Gesture.DraggingStartHandler(OnDraggingStart);
		IT_Gesture.onDraggingE -= new IT_Gesture.DraggingHandler(OnDragging);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTap(Tap tap)
	{
	}

	public virtual void OnDragging(DragInfo info)
	{
		// Delta is this step's movement, so subtracting it gives the point where the step began.
		Vector3 previousPos = info.pos - info.delta;
		Debug.Log("user is dragging on screen from " + previousPos + " to " + info.pos);
	}

	public virtual void OnDraggingStart(DragInfo info)
	{
		Debug.Log("A drag event with " + info.fingerCount + " finger(s) has been detected");
	}

	public virtual void OnPinch(PinchInfo pinfo)
	{
	}
}
