// The game's jobs, played through the example host's scenes as a person plays them.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test plays the scenes from Scenes.Register through Player as a person would. It feeds taps,
/// touches and keys through Input, runs frames, then reads back Player.drawn, the scene's objects,
/// the game's statics and PlayerPrefs. The player, its clock and those statics all outlive a test,
/// so Start puts them back as a fresh run has them.
/// </summary>
public class GameJobs
{
	/// <summary>
	/// Static, so the scenes are registered once for every test in the class rather than once per
	/// test instance.
	/// </summary>
	static bool registered;

	/// <summary>Starts a scene with no saved progress, the statics as a fresh run has them, and the given level chosen.</summary>
	static void Start(string scene, int level = 0)
	{
		if (!registered) Scenes.Register();
		registered = true;
		// Setting the file clears every saved value, and null keeps later SetInt calls in memory,
		// so no test sees or writes another test's progress.
		PlayerPrefs.file = null;
		// Every public static field of level_select is set to false, so no level chosen by an
		// earlier test stays chosen. The next line then picks one by name: level 6 sets the field
		// level6.
		foreach (FieldInfo f in typeof(level_select).GetFields(BindingFlags.Static | BindingFlags.Public)) f.SetValue(null, false);
		if (level > 0) typeof(level_select).GetField("level" + level).SetValue(null, true);
		// Levels 0 to 30 count as stage 1 and anything above as stage 3; stage 2 is never preset.
		// Level 31 gives stage_1 false and stage_3 true, and the default 0 gives stage 1.
		CSharp1.stage_1 = level <= 30;
		CSharp1.stage_2 = false;
		CSharp1.stage_3 = level > 30;
		CSharp1.vungle_play = false;
		Player.Start(scene);
		// Player.Start only builds and wakes the scene. This frame runs Start, Update and OnGUI
		// once, so Player.drawn already holds what Drawn and TapOn look up.
		Player.Frame();
	}

	/// <summary>A tap, a touch and a click, at a point in GUI coordinates (y down).</summary>
	static void Tap(float x, float y)
	{
		// Input takes screen points with y up, so the GUI y is flipped: at a height of 720, y 100
		// becomes 620. The same point goes to the mouse, to finger 9 and to button 0.
		Input.mousePosition = new Vector3(x, Screen.height - y, 0);
		Input.Hold(9, x, Screen.height - y);
		Input.Press(0);
		Player.Frame();
		// Released only after the frame, so the finger reads as Began in it. The next frame
		// reports it Ended and drops it the frame after; button 0 reads as up in the next frame.
		Input.Release(9);
		Input.Lift(0);
	}

	/// <summary>The rect of what the last frame drew on a line that starts so.</summary>
	static Rect Drawn(string start)
	{
		// First throws when no drawn line starts so, which fails the test. The rect is the line's
		// last part, from its last "(x:" to the next ")". Splitting on the field labels leaves
		// four numbers, parsed in the invariant culture.
		string line = Player.drawn.First(l => l.StartsWith(start));
		int at = line.LastIndexOf("(x:");
		float[] n = line.Substring(at, line.IndexOf(')', at) - at).Split(new[] { "(x:", ", y:", ", width:", ", height:", ")" }, StringSplitOptions.RemoveEmptyEntries)
			.Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		return new Rect(n[0], n[1], n[2], n[3]);
	}

	static void TapOn(string start) { Vector2 c = Drawn(start).center; Tap(c.x, c.y); }

	/// <summary>
	/// A typed key lasts one frame: BeginFrame moves it into the frame's set and empties the queue,
	/// so GetKeyDown sees it only in this frame.
	/// </summary>
	static void Key(KeyCode key) { Input.Type(key); Player.Frame(); }

	/// <summary>The scene's object of that name, shown or hidden.</summary>
	static GameObject Find(string name) { return Player.sceneObjects.FirstOrDefault(g => g.name == name); }

	/// <summary>
	/// Looked up on each use, because a level load destroys the scene and builds a new car.
	/// </summary>
	static GameObject car { get { return Find("Car"); } }

	/// <summary>Puts the car at a point, at rest or moving at a speed along its heading, as the host's car command does.</summary>
	static void Park(Vector3 at, float speed = 0)
	{
		car.transform.position = new Vector3(at.x, car.transform.position.y, at.z);
		car.rigidbody.velocity = car.transform.forward * speed;
		// Two frames let physics and the scripts react to the new place and speed before the
		// caller checks.
		Player.Frames(2);
	}

	static string Log(Action act)
	{
		// Captures what Debug.Log and Console.WriteLine print during act. The finally block puts
		// the old writer back even when act throws.
		TextWriter old = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { act(); }
		finally { Console.SetOut(old); }
		return log.ToString();
	}

	[Fact]
	public void Main_menu_play_opens_level_select_and_escape_quits()
	{
		Start("main_menu");
		// The play button is found by its drawn line. A level load runs at the end of the frame
		// that asks for it, so the scene name has already changed after the tap.
		TapOn("button \"\" stil");
		Assert.Equal("level_select", Application.loadedLevelName);
		Start("main_menu");
		Key(KeyCode.Escape);
		Assert.True(Player.quit);
	}

	[Fact]
	public void Level_select_shows_progress_and_opens_open_levels_only()
	{
		Start("level_select");
		PlayerPrefs.SetInt("levelStar_1", 2);
		Player.Frame();
		Assert.Contains(Player.drawn, l => l.StartsWith("button \"1\" twoStar"));
		TapOn("button \"\" kilitli");
		Assert.Equal("level_select", Application.loadedLevelName);
		PlayerPrefs.SetInt("UnlockStage2", 1);
		Player.Frame();
		Assert.Equal(5, PlayerPrefs.GetInt("level16"));
		TapOn("button \"1\"");
		Assert.True(level_select.level1);
		Assert.Equal("Loading", Application.loadedLevelName);
		Start("level_select");
		Key(KeyCode.Escape);
		Assert.Equal("main_menu", Application.loadedLevelName);
	}

	[Fact]
	public void Stage_pages_switch_and_show_that_stages_levels()
	{
		Start("level_select");
		PlayerPrefs.SetInt("level16", 5);
		float first = Drawn("button \"1\"").x;
		TapOn("button \"Next\"");
		Assert.True(CSharp1.stage_2 && !CSharp1.stage_1 && !CSharp1.stage_3);
		Player.Frames(2);
		// The pages lie left to right, so Next scrolls them left: stage 2's level 1 ends left of where stage 1's was.
		Assert.True(Drawn("button \"1\" bos").x < first);
		TapOn("button \"1\" bos");
		Assert.True(level_select.level16);
		Start("level_select");
		TapOn("button \"Next\"");
		Player.Frame();
		TapOn("button \"Next\"");
		Assert.True(CSharp1.stage_3 && !CSharp1.stage_2);
		Player.Frame();
		Assert.DoesNotContain(Player.drawn, l => l.StartsWith("button \"Next\""));
		TapOn("button \"Previous\"");
		Assert.True(CSharp1.stage_2 && !CSharp1.stage_3);
	}

	[Fact]
	public void Loading_opens_the_chosen_level_with_its_start_and_time_limit()
	{
		// Start already ran one frame of Loading. The next frame ends with the load of level_1,
		// and the one after that has placed the car and drawn the timer.
		Start("Loading", 6);
		Player.Frame();
		Assert.Equal("level_1", Application.loadedLevelName);
		Player.Frame();
		Assert.Equal(new Vector3(31.92644f, -11.92336f, -25.18037f), car.transform.position);
		Assert.Equal("Stage 1 Level 6 Completed", CSharp1.LEVEL_MENU);
		Assert.Contains("guitext Game \"50\"", Player.drawn);
		// Sixty frames at the default deltaTime of 1/60 make one second, so the timer drops from
		// 50 to 49.
		Player.Frames(60);
		Assert.Contains("guitext Game \"49\"", Player.drawn);
		// Loading the last level of a stage does not unlock the next stage.
		Start("Loading", 15);
		Player.Frames(2);
		Assert.Equal(0, PlayerPrefs.GetInt("UnlockStage2"));
	}

	[Fact]
	public void Pedals_gears_wheel_and_camera()
	{
		Start("level_1", 1);
		carScript drive = car.GetComponent<carScript>();
		Vector2 gas = Drawn("guitexture Gas").center, brake = Drawn("guitexture Brake").center, gear = Drawn("guitexture D").center;
		Input.Hold(1, gas.x, Screen.height - gas.y);
		Player.Frames(3);
		Assert.True(drive.FrontLeftWheel.motorTorque > 0 && drive.FrontRightWheel.motorTorque > 0);
		Tap(gear.x, gear.y);
		Player.Frames(3);
		Assert.Contains(Player.drawn, l => l.StartsWith("guitexture R"));
		Assert.True(drive.FrontLeftWheel.motorTorque < 0);
		Input.Release(1);
		Input.Hold(2, brake.x, Screen.height - brake.y);
		Player.Frames(3);
		Assert.Equal(0, drive.FrontLeftWheel.motorTorque);
		Assert.Equal(35, drive.FrontLeftWheel.brakeTorque);
		Input.Release(2);
		// A drag round the wheel's rim, from its top to its right, steers right.
		Vector2 wheel = Drawn("texture wheel").center;
		// Finger 3 starts 150 above the wheel's centre (screen y up) and moves 10 degrees a frame
		// round the rim. At angle a it sits 150 sin a across and 150 cos a up, so after 9 steps it
		// is at 90 degrees, on the rim's right side.
		Input.Hold(3, wheel.x, Screen.height - wheel.y + 150);
		Player.Frame();
		for (int i = 1; i <= 9; i++)
		{
			float a = i * 10 * Mathf.Deg2Rad;
			Input.Hold(3, wheel.x + 150 * (float)Math.Sin(a), Screen.height - wheel.y + 150 * (float)Math.Cos(a));
			Player.Frame();
		}
		Assert.True(drive.FrontLeftWheel.steerAngle > 5);
		Assert.Contains(Player.drawn, l => l.StartsWith("texture wheel") && l.EndsWith("rotated 90"));
		Input.Release(3);
		Vector2 swap = Drawn("guitexture CameraSwap").center;
		Tap(swap.x, swap.y);
		Player.Frame();
		Assert.False(Find("FrontCamera").GetComponent<Camera>().enabled);
		Assert.True(Find("RearCamera").GetComponent<Camera>().enabled);
	}

	[Fact]
	public void Driving_shifts_gears_raises_pitch_and_keeps_wheels_and_camera_on_the_car()
	{
		Start("level_1", 1);
		carScript drive = car.GetComponent<carScript>();
		car.rigidbody.velocity = car.transform.forward * 30;
		Player.Frames(3);
		Assert.Equal(1, drive.CurrentGear);
		Assert.InRange(car.audio.pitch, 1.5f, 2f);
		// At 12 m/s second gear turns the engine under MinEngineRPM: it shifts down to first.
		car.rigidbody.velocity = car.transform.forward * 12;
		Player.Frame();
		Assert.Equal(0, drive.CurrentGear);
		WheelCollider left = drive.FrontLeftWheel;
		Transform shown = Find("Wheel FrontLeft").transform;
		Assert.True(Vector3.Distance(shown.position, left.transform.position + car.transform.up * 0.2f) < 0.01f);
		Transform camera = Find("FrontCamera").transform;
		// A dot product over 0.9999 between the camera's forward and the unit direction to the car
		// means it looks at the car within about 0.8 degrees.
		Assert.True(Vector3.Dot(camera.forward, (car.transform.position - camera.position).normalized) > 0.9999f);
		Vector3 behind = car.transform.position - camera.position;
		Assert.Equal(10, new Vector3(behind.x, 0, behind.z).magnitude, 3);
	}

	[Fact]
	public void Crash_stops_the_car_then_shows_game_over_and_halts_the_timer()
	{
		Start("level_1", 1);
		// The car faces +z at 10 m/s with the motor full on and the wheel turned to 500, so the
		// asserts can see the crash reset both.
		car.transform.position = new Vector3(0, car.transform.position.y, -27);
		car.transform.rotation = Quaternion.identity;
		car.rigidbody.velocity = new Vector3(0, 0, 10);
		carScript.motorInput = 1;
		multiTouch.wheelAngle = 500;
		Player.Frames(30);
		// The crash centres the wheel and cuts the motor.
		Assert.Equal(0, multiTouch.wheelAngle);
		Assert.Equal(0, carScript.motorInput);
		Assert.False(Find("GameOverPanel").activeInHierarchy);
		Player.Frames(30);
		Assert.True(Find("GameOverPanel").activeInHierarchy);
		string time = Player.drawn.First(l => l.StartsWith("guitext"));
		Player.Frames(120);
		Assert.Contains(time, Player.drawn);
	}

	[Fact]
	public void Time_out_shows_game_over()
	{
		Start("level_1", 1);
		// After 29 seconds of frames the level is not over yet. Sixty-one more frames take it past
		// 30 seconds, where the timer shows 0 and the panel opens.
		Player.Frames(29 * 60);
		Assert.False(Find("GameOverPanel").activeInHierarchy);
		Player.Frames(61);
		Assert.Contains("guitext Game \"0\"", Player.drawn);
		Assert.True(Find("GameOverPanel").activeInHierarchy);
	}

	[Fact]
	public void Stopping_in_the_zone_unlocks_the_next_level_and_rates_it_by_time_left()
	{
		Start("level_1", 5);
		Player.Frames(12 * 60);
		Vector3 zone = Find("Finish_2").transform.position;
		// Beside the zone on one axis, or in it still moving, does not finish.
		Park(zone + new Vector3(0, 0, 3));
		Park(zone, 0.5f);
		Assert.False(Find("FinishedPanel").activeInHierarchy);
		Assert.Equal(0, PlayerPrefs.GetInt("level6"));
		Park(zone);
		Assert.Equal(5, PlayerPrefs.GetInt("level6"));
		Assert.True(car.rigidbody.isKinematic && Find("FinishedPanel").activeInHierarchy && Find("RatePrompt").activeInHierarchy);
		Assert.True(Find("Star1").activeInHierarchy && Find("Star2").activeInHierarchy && !Find("Star3").activeInHierarchy);
		Assert.Equal(2, PlayerPrefs.GetInt("levelStar_5"));
		Assert.Contains("box \"Stage 1 Level 5 Completed\" box", string.Join("\n", Player.drawn));
		// Replayed, a fast run raises the best to 3, and a slow one leaves it there.
		Player.Start("level_1");
		Player.Frame();
		Park(zone);
		Assert.True(Find("Star3").activeInHierarchy);
		Assert.Equal(3, PlayerPrefs.GetInt("levelStar_5"));
		Player.Start("level_1");
		Player.Frames(12 * 60);
		Park(zone);
		Assert.True(Find("Star2").activeInHierarchy && !Find("Star3").activeInHierarchy);
		Assert.Equal(3, PlayerPrefs.GetInt("levelStar_5"));
	}

	[Fact]
	public void Stage_3_waits_three_seconds_in_the_first_zone_then_the_second_finishes()
	{
		Start("level_1", 31);
		Vector3 first = Find("Finish_2").transform.position;
		Assert.False(Find("Finish_3").activeInHierarchy);
		Park(Find("Finish_3").transform.position);
		Assert.False(EndStateControl.EndGameState);
		Park(first);
		Assert.True(CSharp1.countdown);
		Assert.Contains(Player.drawn, l => l.StartsWith("box \"Wait"));
		// 170 frames is about 2.8 s, short of three seconds. 20 more frames, plus the parking
		// frames, pass it, and Finish_3 then finishes the level.
		Player.Frames(170);
		Assert.False(Find("Finish_3").activeInHierarchy);
		Player.Frames(20);
		Park(Find("Finish_3").transform.position);
		Assert.Equal(5, PlayerPrefs.GetInt("level32"));
		Assert.Equal(3, PlayerPrefs.GetInt("levelStar_31"));
	}

	/// <summary>Finishes the level that is loaded and taps Next.</summary>
	static void FinishAndNext()
	{
		Park(Find("Finish_2").transform.position);
		TapOn("button \"Next\"");
		Player.Frame();
	}

	[Fact]
	public void Next_advances_a_level_asks_for_ads_turns_stage_3_on_and_ends_at_the_menu()
	{
		Start("level_1", 1);
		FinishAndNext();
		Assert.True(level_select.level2 && !level_select.level1);
		Start("level_1", 6);
		// Log catches everything printed while level 6 is finished and left. Exactly one of those
		// lines is the ad request.
		string log = Log(() => { FinishAndNext(); Player.Frames(2); });
		Assert.Single(log.Split('\n'), l => l.Contains("an ad was asked for"));
		Start("level_1", 30);
		FinishAndNext();
		Assert.True(CSharp1.stage_3 && level_select.level31);
		Start("level_1", 45);
		Park(Find("Finish_2").transform.position);
		// Level 45 is in stage 3, so it needs both zones with the wait between them: 200 frames,
		// over three seconds, then Finish_3. Next from there goes to the menu.
		Player.Frames(200);
		Park(Find("Finish_3").transform.position);
		TapOn("button \"Next\"");
		Player.Frame();
		Assert.Equal("main_menu", Application.loadedLevelName);
	}

	[Fact]
	public void Escape_in_a_level_opens_level_select()
	{
		Start("level_1", 1);
		Key(KeyCode.Escape);
		Assert.Equal("level_select", Application.loadedLevelName);
	}

	[Fact]
	public void ShowFps_shows_a_reading_after_a_second()
	{
		Player.Register("fps", () => new GameObject("fps", typeof(ShowFps)));
		Player.Start("fps");
		Player.Frame();
		Assert.Null(Find("FPS Display"));
		// The reading needs more than a second of real time, which Time.realtimeSinceStartup takes
		// from a stopwatch rather than from frames. So the thread sleeps 1.1 s between two frames.
		Thread.Sleep(1100);
		Player.Frame();
		string shown = Find("FPS Display").guiText.text;
		Assert.Matches(@"^\d+\.\dms \d+\.\d\dFPS$", shown);
		// ms is 1000 / FPS, each rounded as shown.
		float[] n = shown.Split(new[] { "ms ", "FPS" }, StringSplitOptions.RemoveEmptyEntries).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		// FPS is shown to two decimals and ms to one, so each may be off by 0.005 and 0.05. For
		// 60.00 FPS this allows ms from about 16.62 to 16.72, and 16.7 fits.
		Assert.InRange(n[0], 1000 / (n[1] + 0.005f) - 0.05f, 1000 / (n[1] - 0.005f) + 0.05f);
	}

	[Fact]
	public void A_click_on_btnn_logs()
	{
		Player.Register("button", () =>
		{
			// The camera stands 10 back from a box collider at the origin, so the ray through the
			// screen centre hits the box and OnMouseDown reaches btnn.
			new GameObject("camera", typeof(Camera)).transform.position = new Vector3(0, 0, -10);
			new GameObject("button", typeof(BoxCollider), typeof(btnn));
		});
		Player.Start("button");
		Assert.Equal("fdbdfgjh", Log(() => Tap(Screen.width / 2, Screen.height / 2)).Trim());
	}
}
