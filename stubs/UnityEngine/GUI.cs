// Stand-in for the Unity engine (UnityEngine), which can't run here: the immediate GUI, GUI elements,
// cameras and audio. Nothing is drawn or played: what a frame would draw is kept in Player.drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { name = "Texture2D " + width + "x" + height; }
	}

	public static class GUI
	{
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		static Vector2 offset;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		internal static void Reset()
		{
			groups.Clear();
			offset = Vector2.zero;
			matrix = Matrix4x4.identity;
		}

		static Rect Place(Rect r) { return new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height); }

		/// <summary>True on the frame that a click lands inside the button, in GUI coordinates (y down).</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Rect r = Place(position);
			Player.drawn.Add("button \"" + text + "\" " + (style == null ? "" : style.name) + " " + r);
			return Input.GetMouseButtonDown(0) && r.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Player.drawn.Add("box \"" + text + "\" " + (style == null ? "" : style.name) + " " + Place(position));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			float angle = (float)Math.Atan2(matrix.m10, matrix.m00) * Mathf.Rad2Deg;
			Player.drawn.Add("texture " + (image ? image.name : "none") + " " + Place(position) + " rotated " + angle.ToString("F0"));
		}

		public static void BeginGroup(Rect position)
		{
			groups.Push(offset);
			offset = new Vector2(offset.x + position.x, offset.y + position.y);
		}

		public static void EndGroup() { offset = groups.Pop(); }
	}

	public static class GUIUtility
	{
		/// <summary>Turns what the GUI draws next by angle degrees about the pivot.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivot)
		{
			float c = (float)Math.Cos(angle * Mathf.Deg2Rad), s = (float)Math.Sin(angle * Mathf.Deg2Rad);
			Matrix4x4 rotate = new Matrix4x4 { m00 = c, m01 = -s, m10 = s, m11 = c, m03 = pivot.x - c * pivot.x + s * pivot.y, m13 = pivot.y - s * pivot.x - c * pivot.y };
			GUI.matrix = rotate * GUI.matrix;
		}
	}

	public class GUIElement : Behaviour { }

	public class GUIText : GUIElement
	{
		public string text = "";
		public int fontSize;
		public Vector2 pixelOffset;
	}

	public class GUITexture : GUIElement
	{
		/// <summary>Where it sits on the screen, in pixels with y up.</summary>
		public Rect pixelInset;
		public bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(screenPosition); }
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>The first enabled camera in the scene.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in Player.objects)
				{
					Camera c = g.GetComponent<Camera>();
					if (c != null && c.enabled && g.activeInHierarchy) return c;
				}
				return null;
			}
		}

		/// <summary>The ray from the camera through a screen point (y up).</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float tan = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			float aspect = (float)Screen.width / Screen.height;
			Vector3 local = new Vector3((2 * position.x / Screen.width - 1) * tan * aspect, (2 * position.y / Screen.height - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}
}
