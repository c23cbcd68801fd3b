// The touch-camera kit's jobs: RTSCam and Listener, fed through the IT_Gesture stand-in.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TouchJobs
{
	static Transform pivot, cam;

	// A scene with the gesture detector and what build adds.
	static void Scene(Action build)
	{
		Player.Register("touch", () =>
		{
			new GameObject("gestures").AddComponent<IT_Gesture>();
			build();
		});
		Player.Start("touch");
	}

	static float Pitch() { float x = pivot.eulerAngles.x; return x > 180 ? x - 360 : x; }

	// Moves fingers 1 and 2 by (dx1, dy) and (dx2, dy) each frame, from (500, 300) and (700, 300).
	static void TwoFingers(float dx1, float dx2, float dy, int frames, Action check)
	{
		Input.Hold(1, 500, 300);
		Input.Hold(2, 700, 300);
		Player.Frame();
		for (int i = 1; i <= frames; i++)
		{
			Input.Hold(1, 500 + dx1 * i, 300 + dy * i);
			Input.Hold(2, 700 + dx2 * i, 300 + dy * i);
			Player.Frame();
			check();
		}
		Input.Release(1);
		Input.Release(2);
		Player.Frames(2);
	}

	[Fact]
	public void RTSCam_orbits_pans_and_zooms_within_limits()
	{
		Scene(() =>
		{
			pivot = new GameObject("pivot").transform;
			GameObject camera = new GameObject("camera");
			camera.transform.parent = pivot;
			camera.transform.localPosition = new Vector3(0, 0, -10);
			camera.AddComponent<RTSCam>();
			cam = camera.transform;
		});
		RTSCam rts = cam.GetComponent<RTSCam>();
		Action inLimits = () =>
		{
			Assert.InRange(Pitch(), rts.minRotX - 0.01f, rts.maxRotX + 0.01f);
			Assert.InRange(Vector3.Distance(cam.position, pivot.position), 2.99f, 15.01f);
		};
		// One finger dragged down and right: the pivot pitches up to maxRotX and turns; then up, to minRotX.
		Input.Hold(0, 100, 600);
		Player.Frame();
		for (int i = 1; i <= 60; i++)
		{
			Input.Hold(0, 100 + 5 * i, i <= 30 ? 600 - 20 * i : 20 * i - 600);
			Player.Frame();
			inLimits();
			if (i == 30) Assert.Equal(rts.maxRotX, Pitch(), 1);
		}
		Input.Release(0);
		Player.Frames(120);
		Assert.Equal(rts.minRotX, Pitch(), 1);
		Assert.True(pivot.eulerAngles.y > 30);
		Assert.Equal(10, Vector3.Distance(cam.position, pivot.position), 3);

		// Two fingers dragged up, then the mouse dragged right with button 1: the pivot moves, level.
		Vector3 start = pivot.position;
		TwoFingers(0, 0, 20, 10, inLimits);
		Assert.Equal(start.y, pivot.position.y, 3);
		Vector3 panned = pivot.position - start;
		Assert.True(panned.magnitude > 2);
		// Fingers dragged up pull the ground toward the viewer: the pivot goes back along the camera's view.
		Assert.True(Vector3.Dot(panned, cam.forward) < 0);
		Input.mousePosition = new Vector3(100, 100, 0);
		Input.Press(1);
		for (int i = 1; i <= 10; i++)
		{
			Player.Frame();
			Input.mousePosition = new Vector3(100 + 20 * i, 100, 0);
		}
		Input.Lift(1);
		Player.Frame();
		Assert.Equal(start.y, pivot.position.y, 3);
		Vector3 sideways = pivot.position - start - panned;
		Assert.True(sideways.magnitude > 2);
		Assert.Equal(0, Vector3.Dot(sideways.normalized, panned.normalized), 2);

		// Pinching apart zooms out to 15; the scroll wheel zooms in to 3.
		TwoFingers(-20, 20, 0, 20, inLimits);
		Player.Frames(60);
		Assert.Equal(15, Vector3.Distance(cam.position, pivot.position), 3);
		for (int i = 0; i < 60; i++)
		{
			Input.Scroll(0.5f);
			Player.Frame();
			inLimits();
		}
		Assert.Equal(3, Vector3.Distance(cam.position, pivot.position), 3);
	}

	[Fact]
	public void Listener_logs_drag_start_and_steps()
	{
		Scene(() => new GameObject("listener").AddComponent<Listener>());
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			Input.Hold(0, 100, 100);
			Player.Frame();
			Input.Hold(0, 110, 100);
			Player.Frame();
			Input.Hold(0, 130, 105);
			Player.Frame();
			Input.Release(0);
			Player.Frames(2);
			TwoFingers(0, 0, 20, 2, () => { });
		}
		finally { Console.SetOut(console); }
		Assert.Equal(new[] {
			"A drag event with 1 finger(s) has been detected",
			"user is dragging on screen from (100.0, 100.0, 0.0) to (110.0, 100.0)",
			"user is dragging on screen from (110.0, 100.0, 0.0) to (130.0, 105.0)",
			"A drag event with 2 finger(s) has been detected",
		}, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}
}
