/*
 * Shows the frame rate and frame time in a hidden on-screen text object, also in edit mode. The
 * values are recomputed once per updateInterval seconds of real time from the number of frames
 * counted since the last update.
 */
using System;
using UnityEngine;
[Serializable]
[ExecuteInEditMode]
public class ShowFps : MonoBehaviour
{
	private GUIText gui;

	private float updateInterval;

	private double lastInterval;

	private int frames = 0;

	public ShowFps()
	{
		updateInterval = 1f;
	}

	public virtual void Start()
	{
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
	}

	public virtual void OnDisable()
	{
		if (gui)
			UnityEngine.Object.DestroyImmediate(gui.gameObject);
	}

	public virtual void Update()
	{
		frames++;
		float now = Time.realtimeSinceStartup;
		if (now > lastInterval + updateInterval)
		{
			if (!gui)
			{
				GameObject gameObject = new GameObject("FPS Display", typeof(GUIText));
				gameObject.hideFlags = HideFlags.HideAndDontSave;
				gameObject.transform.position = new Vector3(0f, 0f, 0f);
				gui = gameObject.guiText;
				gui.pixelOffset = new Vector2(5f, 55f);
			}
			// For example, 60 frames over 1.0 s gives 60.00 FPS and 16.7 ms. Max keeps the
			// division finite when fps is zero.
			float fps = (float)(frames / (now - lastInterval));
			float msPerFrame = 1000f / Mathf.Max(fps, 1E-05f);
			gui.text = msPerFrame.ToString("f1") + "ms " + fps.ToString("f2") + "FPS";
			frames = 0;
			lastInterval = now;
		}
	}
}
