// Stand-in for the Unity engine (UnityEngine), which can't run here: the player loop, scenes, time,
// input, prefs and logging. Player is the stand-in's own face to its host (the example host and the
// tests): it registers scene builders, feeds input and runs frames; Unity's player does this itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Player
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> pending = new List<Component>();
		internal static bool building;
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static string levelToLoad;
		internal static int frameCount;

		/// <summary>Set by Application.Quit.</summary>
		public static bool quit;

		/// <summary>What the last frame drew, one line an item: buttons, boxes, textures, GUITexts and GUITextures, rects in GUI coordinates (y down).</summary>
		public static readonly List<string> drawn = new List<string>();

		public static IEnumerable<GameObject> sceneObjects { get { return objects; } }

		public static void Register(string scene, Action builder) { scenes[scene] = builder; }

		/// <summary>Clears the scene and the run's state, then builds the named scene.</summary>
		public static void Start(string scene)
		{
			Clear();
			routines.Clear();
			objects.Clear();
			Input.Reset();
			quit = false;
			Time.time = 0;
			Build(scene);
		}

		static void Build(string scene)
		{
			Action builder;
			if (!scenes.TryGetValue(scene, out builder)) throw new ArgumentException("no scene named " + scene);
			Application.loadedLevelName = scene;
			building = true;
			try { builder(); }
			finally { building = false; }
			List<Component> woken = pending.ToList();
			pending.Clear();
			foreach (Component c in woken)
				if (!c.destroyed && !c.gameObject.isPrefab && c.gameObject.activeInHierarchy) c.Enable();
		}

		static void Clear()
		{
			foreach (GameObject g in objects.ToArray())
				if (g.transform.parent == null && g.hideFlags != HideFlags.HideAndDontSave) Object.DestroyImmediate(g);
		}

		/// <summary>Keeps a scene's object and all below it out of the scene, as a prefab that Instantiate copies.</summary>
		public static GameObject Prefab(GameObject go)
		{
			foreach (GameObject g in go.Tree())
			{
				g.isPrefab = true;
				objects.Remove(g);
			}
			return go;
		}

		internal static void LoadLevel(string name) { levelToLoad = name; }

		public static void Frames(int n) { for (int i = 0; i < n && !quit; i++) Frame(); }

		/// <summary>One frame: input, mouse messages, physics, Start and Update, coroutines, OnGUI and the GUI elements; then a pending level load.</summary>
		public static void Frame()
		{
			Input.BeginFrame();
			if (Input.GetMouseButtonDown(0) && Camera.main)
			{
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
					hit.collider.gameObject.SendMessage("OnMouseDown");
			}
			Physics.Step();
			List<Behaviour> scripts = Running();
			foreach (Behaviour b in scripts)
				if (!b.started && b.running)
				{
					b.started = true;
					b.Call("Start");
				}
			foreach (Behaviour b in scripts) if (b.running) b.Call("Update");
			RunRoutines();
			drawn.Clear();
			scripts = Running();
			foreach (Behaviour b in scripts)
				if (b.running && b.Method("OnGUI") != null)
				{
					GUI.Reset();
					b.Call("OnGUI");
				}
			foreach (Behaviour b in scripts.Where(b => b.running))
			{
				GUIText t = b as GUIText;
				if (t != null) drawn.Add("guitext " + t.name + " \"" + t.text + "\"");
				GUITexture g = b as GUITexture;
				if (g != null) drawn.Add("guitexture " + g.name + " " + new Rect(g.pixelInset.x, Screen.height - g.pixelInset.yMax, g.pixelInset.width, g.pixelInset.height));
			}
			Time.time += Time.deltaTime;
			frameCount++;
			if (levelToLoad != null)
			{
				string scene = levelToLoad;
				levelToLoad = null;
				Clear();
				Build(scene);
			}
		}

		static List<Behaviour> Running()
		{
			List<Behaviour> list = new List<Behaviour>();
			foreach (GameObject g in objects.ToArray())
				foreach (Component c in g.components.ToArray())
				{
					Behaviour b = c as Behaviour;
					if (b != null && b.running) list.Add(b);
				}
			return list;
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int readyFrame;
			public float readyTime;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		/// <summary>Runs a routine to its next yield and notes when it may go on.</summary>
		static void Step(Routine r)
		{
			if (!r.body.MoveNext())
			{
				routines.Remove(r);
				return;
			}
			r.readyFrame = frameCount + 1;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			if (wait != null) r.readyTime = Time.time + wait.seconds;
		}

		static void RunRoutines()
		{
			foreach (Routine r in routines.ToArray())
			{
				if (!r.owner || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); continue; }
				if (r.readyFrame > frameCount || r.readyTime > Time.time) continue;
				Step(r);
			}
		}
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction { }
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		/// <summary>Loads the scene once this frame is over.</summary>
		public static void LoadLevel(string name) { Player.LoadLevel(name); }
		public static void Quit() { Player.quit = true; }
	}

	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		/// <summary>The frame's step, set by the host.</summary>
		public static float deltaTime = 1f / 60;
		public static float time { get; internal set; }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	/// <summary>What the host has held, moved, pressed and typed; it reads as Unity's Input during the next frame.</summary>
	public static class Input
	{
		class Finger { public Vector2 position, last; public bool isNew, released; }
		static readonly SortedDictionary<int, Finger> fingers = new SortedDictionary<int, Finger>();
		static readonly bool[] held = new bool[3], wasHeld = new bool[3], heldNow = new bool[3];
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysNow = new HashSet<KeyCode>();
		static float scroll, scrollNow;
		public static Vector3 mousePosition;
		public static Touch[] touches { get; private set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		/// <summary>Puts a finger down at a screen point (y up), or moves it there.</summary>
		public static void Hold(int fingerId, float x, float y)
		{
			Finger f;
			if (!fingers.TryGetValue(fingerId, out f)) fingers[fingerId] = f = new Finger { isNew = true, last = new Vector2(x, y) };
			f.position = new Vector2(x, y);
			f.released = false;
		}

		public static void Release(int fingerId) { Finger f; if (fingers.TryGetValue(fingerId, out f)) f.released = true; }
		public static void Press(int button) { held[button] = true; }
		public static void Lift(int button) { held[button] = false; }
		public static void Type(KeyCode key) { keys.Add(key); }
		public static void Scroll(float v) { scroll += v; }

		internal static void Reset()
		{
			fingers.Clear();
			for (int i = 0; i < 3; i++) held[i] = wasHeld[i] = heldNow[i] = false;
			keys.Clear();
			scroll = 0;
		}

		internal static void BeginFrame()
		{
			foreach (int id in fingers.Where(p => p.Value.released && !p.Value.isNew).Select(p => p.Key).ToList())
				if (touches.Any(t => t.fingerId == id && t.phase >= TouchPhase.Ended)) fingers.Remove(id);
			touches = fingers.Select(p => new Touch
			{
				fingerId = p.Key,
				position = p.Value.position,
				deltaPosition = p.Value.position - p.Value.last,
				phase = p.Value.isNew ? TouchPhase.Began : p.Value.released ? TouchPhase.Ended : p.Value.position != p.Value.last ? TouchPhase.Moved : TouchPhase.Stationary,
			}).ToArray();
			foreach (Finger f in fingers.Values) { f.isNew = false; f.last = f.position; }
			for (int i = 0; i < 3; i++) { wasHeld[i] = heldNow[i]; heldNow[i] = held[i]; }
			keysNow.Clear();
			keysNow.UnionWith(keys);
			keys.Clear();
			scrollNow = scroll;
			scroll = 0;
		}

		public static bool GetMouseButton(int button) { return heldNow[button]; }
		public static bool GetMouseButtonDown(int button) { return heldNow[button] && !wasHeld[button]; }
		public static bool GetMouseButtonUp(int button) { return !heldNow[button] && wasHeld[button]; }
		public static bool GetKeyDown(KeyCode key) { return keysNow.Contains(key); }
		public static float GetAxis(string axisName) { return axisName == "Mouse ScrollWheel" ? scrollNow : 0; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
	}

	/// <summary>Gizmos draw nothing, and the player never calls OnDrawGizmos: only the members the scripts call.</summary>
	public static class Gizmos
	{
		public static Color color = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	/// <summary>Saved ints, kept in a file that the host names, so that they outlive a run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string path;

		/// <summary>The file the prefs are loaded from and saved to; null keeps them in memory only.</summary>
		public static string file
		{
			set
			{
				path = value;
				values.Clear();
				if (path != null && File.Exists(path))
					foreach (string line in File.ReadAllLines(path))
					{
						int eq = line.LastIndexOf('=');
						if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
					}
			}
		}

		public static IEnumerable<KeyValuePair<string, int>> all { get { return values.OrderBy(p => p.Key, StringComparer.Ordinal); } }

		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return values.TryGetValue(key, out v) ? v : defaultValue; }

		public static void SetInt(string key, int value)
		{
			int old;
			if (values.TryGetValue(key, out old) && old == value) return;
			values[key] = value;
			if (path != null) File.WriteAllLines(path, all.Select(p => p.Key + "=" + p.Value));
		}

	}
}
