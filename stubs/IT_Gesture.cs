// Stand-in for IT_Gesture, the gesture detector and event hub of a third-party touch-input kit for Unity
// that no registry serves. Written from its two callers, src/RTSCam.cs and src/Listener.cs, not from the
// kit: only the events and members they use. Add IT_Gesture to an object in the scene. Each frame it reads
// Input and raises the static events: drag start and dragging for one finger or a held mouse button,
// multi-finger dragging and pinch for two fingers, multi-tap for a finger or a click that did not move.
using System;
using UnityEngine;

[Serializable]
public class IT_Gesture : MonoBehaviour
{
	public delegate void MultiTapHandler(Tap tap);
	public delegate void PinchHandler(PinchInfo pinfo);
	public delegate void DraggingStartHandler(DragInfo dragInfo);
	public delegate void DraggingHandler(DragInfo dragInfo);
	public delegate void MFDraggingHandler(DragInfo dragInfo);

	public static event MultiTapHandler onMultiTapE;
	public static event PinchHandler onPinchE;
	public static event DraggingStartHandler onDraggingStartE;
	public static event DraggingHandler onDraggingE;
	public static event MFDraggingHandler onMFDraggingE;

	private bool touching;

	private bool moved;

	private int maxFingers;

	// The finger count of the drag going on, 0 while none has started.
	private int dragFingers;

	private Vector3 lastMousePos;

	public virtual void Update()
	{
		if (Input.touchCount > 0)
			UpdateTouches();
		else
			UpdateMouse();
		lastMousePos = Input.mousePosition;
	}

	private void UpdateTouches()
	{
		if (!touching)
		{
			touching = true;
			moved = false;
			maxFingers = 0;
			dragFingers = 0;
		}
		// The fingers still down; a lifted one shows once more with phase Ended.
		int down = 0;
		Touch a = new Touch();
		Touch b = new Touch();
		foreach (Touch t in Input.touches)
		{
			if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
				continue;
			if (down == 0)
				a = t;
			else if (down == 1)
				b = t;
			down++;
		}
		maxFingers = Mathf.Max(maxFingers, down);
		if (down == 1 && a.phase == TouchPhase.Moved)
		{
			Drag(a.position, a.deltaPosition, 1, false, a.fingerId);
		}
		else if (down == 2 && (a.phase == TouchPhase.Moved || b.phase == TouchPhase.Moved))
		{
			Vector2 da = a.deltaPosition;
			Vector2 db = b.deltaPosition;
			if (da.x * db.x + da.y * db.y > 0f)
			{
				// Both fingers move the same way.
				Drag((a.position + b.position) * 0.5f, (da + db) * 0.5f, 2, false, a.fingerId);
			}
			else
			{
				moved = true;
				float magnitude = Vector2.Distance(a.position, b.position) - Vector2.Distance(a.position - da, b.position - db);
				if (magnitude != 0f && onPinchE != null)
					onPinchE(new PinchInfo(magnitude));
			}
		}
		if (down == 0)
		{
			touching = false;
			if (!moved && maxFingers == 1)
				Tapped();
		}
	}

	private void UpdateMouse()
	{
		for (int i = 0; i < 3; i++)
		{
			if (Input.GetMouseButtonDown(i))
			{
				moved = false;
				dragFingers = 0;
			}
			else if (Input.GetMouseButton(i))
			{
				Vector2 delta = Input.mousePosition - lastMousePos;
				if (delta != Vector2.zero)
					Drag(Input.mousePosition, delta, 1, true, i);
			}
			else if (Input.GetMouseButtonUp(i) && !moved)
			{
				Tapped();
			}
		}
	}

	private void Drag(Vector2 pos, Vector2 delta, int fingerCount, bool isMouse, int index)
	{
		moved = true;
		DragInfo info = new DragInfo(pos, delta, fingerCount, isMouse, index);
		if (dragFingers != fingerCount)
		{
			dragFingers = fingerCount;
			if (onDraggingStartE != null)
				onDraggingStartE(info);
		}
		if (fingerCount == 1)
		{
			if (onDraggingE != null)
				onDraggingE(info);
		}
		else if (onMFDraggingE != null)
		{
			onMFDraggingE(info);
		}
	}

	private void Tapped()
	{
		if (onMultiTapE != null)
			onMultiTapE(new Tap());
	}
}

[Serializable]
public class DragInfo
{
	public Vector2 pos;

	// The move since the last frame, in screen pixels.
	public Vector2 delta;

	public int fingerCount;

	public bool isMouse;

	// The mouse button, or the finger's id.
	public int index;

	public DragInfo(Vector2 pos, Vector2 delta, int fingerCount, bool isMouse, int index)
	{
		this.pos = pos;
		this.delta = delta;
		this.fingerCount = fingerCount;
		this.isMouse = isMouse;
		this.index = index;
	}
}

[Serializable]
public class PinchInfo
{
	// The change in the fingers' distance since the last frame: positive apart, negative together.
	public float magnitude;

	public PinchInfo(float magnitude)
	{
		this.magnitude = magnitude;
	}
}

[Serializable]
public class Tap
{
}
