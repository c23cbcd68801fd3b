// The example host: it starts the scene its argument names (main_menu by default) and plays it from typed commands, one a line (see README.md).
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Parses with the invariant culture, so a dot is the decimal mark whatever the machine's
	/// locale.
	/// </summary>
	static float Number(string[] words, int i) { return float.Parse(words[i], CultureInfo.InvariantCulture); }

	/// <summary>A point in GUI coordinates (y down) as a screen point (y up).</summary>
	static void Finger(int id, string[] words, int at)
	{
		// Flips GUI y (down) to screen y (up): on a 720-pixel-high screen, GUI point (100, 100)
		// becomes screen point (100, 620).
		Input.mousePosition = new Vector3(Number(words, at), Screen.height - Number(words, at + 1), 0);
		Input.Hold(id, Input.mousePosition.x, Input.mousePosition.y);
	}

	/// <summary>
	/// Show prints an "agent" line for any scene object that carries one of these components.
	/// </summary>
	static readonly Type[] agents = { typeof(Patrol), typeof(PatrolChase), typeof(ChaseMouse), typeof(ChaseTransform), typeof(RTSUnit) };

	static void Show()
	{
		Console.WriteLine("scene " + Application.loadedLevelName);
		foreach (string line in Player.drawn) Console.WriteLine("  " + line);
		if (Camera.main) Console.WriteLine("  camera " + Camera.main.name + " at " + Camera.main.transform.position);
		// Panels, stars, the rate prompt and Finish_ zones print only while active; agents print
		// whether or not they are active.
		foreach (GameObject g in Player.sceneObjects)
			if (g.activeInHierarchy && (g.name.EndsWith("Panel") || g.name.StartsWith("Star") || g.name == "RatePrompt")) Console.WriteLine("  shown " + g.name);
			else if (g.activeInHierarchy && g.name.StartsWith("Finish_")) Console.WriteLine("  zone " + g.name + " at " + g.transform.position);
			else if (Array.Exists(agents, t => g.GetComponent(t))) Console.WriteLine("  agent " + g.name + " at " + g.transform.position);
		GameObject car = GameObject.Find("Car");
		// Scenes without an object named Car, such as the menus, stop here.
		if (car == null) return;
		Console.WriteLine("  car at " + car.transform.position + " heading " + car.transform.eulerAngles.y.ToString("F0") + " speed " + car.rigidbody.velocity.magnitude.ToString("F1"));
		carScript drive = car.GetComponent<carScript>();
		Console.WriteLine("  gear " + drive.CurrentGear + " rpm " + drive.EngineRPM.ToString("F0") + " pitch " + car.audio.pitch.ToString("F2"));
		foreach (WheelCollider w in new[] { drive.FrontLeftWheel, drive.FrontRightWheel })
			Console.WriteLine("  wheel " + w.name + " steer " + w.steerAngle.ToString("F1") + " torque " + w.motorTorque.ToString("F1") + " brake " + w.brakeTorque.ToString("F1"));
	}

	public static void Main(string[] args)
	{
		Scenes.Register();
		PlayerPrefs.file = "game.prefs";
		Player.Start(args.Length > 0 ? args[0] : "main_menu");
		// One frame runs before the prompt, so the scene has started when its name and size are
		// printed.
		Player.Frame();
		Console.WriteLine("scene " + Application.loadedLevelName + " (" + Screen.width + "x" + Screen.height + "); type show, tap x y [button], hold id x y [id x y], release id, key NAME, scroll v, frames n, car x z [speed], prefs, quit");
		string input;
		// The loop ends on quit, when Player.quit is set, or at the end of input, when ReadLine
		// returns null.
		while (!Player.quit && (input = Console.ReadLine()) != null)
		{
			string[] words = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			// Kept so that a scene change caused by this command can be reported after the frame.
			string scene = Application.loadedLevelName;
			switch (words[0])
			{
				case "tap":
					int button = words.Length > 3 ? int.Parse(words[3]) : 0;
					Finger(-1, words, 1);
					Input.Press(button);
					// The press lasts one frame; the release and lift are seen in the frame run
					// after the switch.
					Player.Frame();
					Input.Release(-1);
					Input.Lift(button);
					break;
				// Reads id x y triples; words left over that do not make a whole triple are
				// ignored.
				case "hold": for (int i = 1; i + 2 < words.Length; i += 3) Finger(int.Parse(words[i]), words, i + 1); break;
				case "release": Input.Release(int.Parse(words[1])); break;
				case "key": Input.Type((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); break;
				case "scroll": Input.Scroll(Number(words, 1)); break;
				// Runs one frame fewer because the frame after the switch makes n in all.
				case "frames": Player.Frames(int.Parse(words[1]) - 1); break;
				case "car":
					GameObject car = GameObject.Find("Car");
					if (car == null) { Console.WriteLine("no car in " + scene); break; }
					car.transform.position = new Vector3(Number(words, 1), car.transform.position.y, Number(words, 2));
					// Sets the speed along the car's heading; with no speed given, the car is left
					// standing.
					car.rigidbody.velocity = car.transform.forward * (words.Length > 3 ? Number(words, 3) : 0);
					break;
				case "quit": return;
				case "show": case "prefs": break;
				// Skips the frame, so an unknown command does not advance the game.
				default: Console.WriteLine("unknown command " + words[0]); continue;
			}
			Player.Frame();
			// Printed after the frame so that it lists what that frame drew.
			if (words[0] == "show") Show();
			if (words[0] == "prefs") foreach (var p in PlayerPrefs.all) Console.WriteLine("  " + p.Key + " = " + p.Value);
			if (Application.loadedLevelName != scene) Console.WriteLine("scene " + Application.loadedLevelName);
		}
	}
}
