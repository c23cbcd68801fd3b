// The scenes that the game's code loads, and one for each kit, built as the Inspector would set them up. The art is left
// out: panels, stars and level prefabs are blank objects, and only what the scripts touch is placed.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>The car's start height in every level; the ground is laid just under its box.</summary>
	const float carHeight = -11.92336f;

	public static void Register()
	{
		Player.Register("main_menu", () => new GameObject("Menu", typeof(play_ui), typeof(backPress)));
		Player.Register("level_select", () => new GameObject("LevelSelect", typeof(level_select), typeof(CSharp1), typeof(backPress)));
		Player.Register("Loading", () => new GameObject("Loading", typeof(Loading)));
		Player.Register("level_1", Level);
		Player.Register("pathfinding", Pathfinding);
		Player.Register("camera", CameraScene);
	}

	static GameObject Box(string name, Vector3 position, Vector3 size)
	{
		GameObject go = new GameObject(name, typeof(BoxCollider));
		go.transform.position = position;
		go.GetComponent<BoxCollider>().size = size;
		return go;
	}

	static GUITexture Pedal(string name, float x, float y)
	{
		GUITexture t = new GameObject(name, typeof(GUITexture)).GetComponent<GUITexture>();
		t.pixelInset = new Rect(x, y, 120, 120);
		return t;
	}

	static WheelCollider Wheel(GameObject car, string name, float x, float z)
	{
		GameObject go = new GameObject(name, typeof(WheelCollider));
		go.transform.parent = car.transform;
		go.transform.localPosition = new Vector3(x, -0.3f, z);
		WheelCollider wheel = go.GetComponent<WheelCollider>();
		wheel.radius = 0.4f;
		wheel.suspensionDistance = 0.2f;
		new GameObject("Wheel " + name, typeof(wheelAlignment)).GetComponent<wheelAlignment>().CorrespondingCollider = wheel;
		return wheel;
	}

	static T Agent<T>(float x, float z) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.position = new Vector3(x, 1, z);
		return go.AddComponent<T>();
	}

	static Transform[] Waypoints(params Vector3[] points)
	{
		Transform[] waypoints = new Transform[points.Length];
		for (int i = 0; i < points.Length; i++)
		{
			waypoints[i] = new GameObject("Waypoint").transform;
			waypoints[i].position = points[i];
		}
		return waypoints;
	}

	/// <summary>
	/// The pathfinding kit: a 20 x 20 ground (layer 8, top at y 0) with a wall from z 4 to 16 across x 9 to 11
	/// (layer 9), the graph 1 above the ground, and a camera straight above: the ground point (x, z) is at
	/// GUI point (280 + 36x, 720 - 36z).
	/// </summary>
	static void Pathfinding()
	{
		Box("Ground", new Vector3(10, -0.5f, 10), new Vector3(20, 1, 20)).layer = 8;
		Box("Wall", new Vector3(10, 1, 10), new Vector3(2, 2, 12)).layer = 9;
		GameObject graph = new GameObject("Graph");
		NodeGeneratorJS nodes = graph.AddComponent<NodeGeneratorJS>();
		graph.AddComponent<PathFinderJS>();
		nodes.graphType = _GraphType.Grid;
		nodes.area = new Area(0, 0, 20, 20);
		nodes.agentRadius = 0.4f;
		nodes.walkableLayer.value = 1 << 8;
		nodes.obstacleLayer.value = 1 << 9;
		GameObject camera = new GameObject("Camera", typeof(Camera));
		camera.transform.position = new Vector3(10, 17.3205f, 10);
		camera.transform.rotation = Quaternion.Euler(90, 0, 0);

		Agent<Patrol>(5, 10).waypoints = Waypoints(new Vector3(5, 1, 5), new Vector3(15, 1, 5), new Vector3(15, 1, 15));
		PatrolChase chase = Agent<PatrolChase>(5, 15);
		chase.waypoints = Waypoints(new Vector3(15, 1, 15), new Vector3(5, 1, 15));
		chase.target = new GameObject("PatrolChaseTarget").transform;
		chase.target.position = new Vector3(18, 1, 18);
		Agent<ChaseMouse>(5, 8).agentHeight = 2;
		ChaseTransform follow = Agent<ChaseTransform>(5, 3);
		follow.target = new GameObject("ChaseTransformTarget").transform;
		follow.target.position = new Vector3(15, 1, 12);
		Agent<RTSUnit>(5, 12).agentHeight = 2;
		new GameObject("Heap", typeof(BinaryHeap));
	}

	/// <summary>The touch-camera kit: a pivot at the origin, its camera 10 behind it with RTSCam, and btnn's box at the pivot.</summary>
	static void CameraScene()
	{
		new GameObject("Gestures", typeof(IT_Gesture), typeof(Listener), typeof(ShowFps));
		GameObject camera = new GameObject("Camera", typeof(Camera));
		camera.transform.parent = new GameObject("Pivot").transform;
		camera.transform.localPosition = new Vector3(0, 0, -10);
		camera.AddComponent<RTSCam>();
		Box("Button", Vector3.zero, new Vector3(2, 2, 2)).AddComponent<btnn>();
	}

	/// <summary>A blank level: the finish zone and its marker a few metres from the origin, and for stage 3 the second zone.</summary>
	static GameObject LevelPrefab(bool stage3)
	{
		GameObject level = new GameObject("Level");
		foreach (string part in stage3 ? new[] { "Finish_2", "Quad", "Finish_3", "Quad_3" } : new[] { "Finish_2", "Quad" })
		{
			GameObject go = new GameObject(part);
			go.transform.parent = level.transform;
			go.transform.localPosition = part.EndsWith("3") ? new Vector3(-6, carHeight - 1, 6) : new Vector3(6, carHeight - 1, 6);
		}
		return Player.Prefab(level);
	}

	static void Level()
	{
		Box("Terrain", new Vector3(0, carHeight - 1, 0), new Vector3(400, 1, 400));
		Box("Obstacle", new Vector3(0, carHeight, -20), new Vector3(4, 3, 4));

		GameObject car = new GameObject("Car", typeof(Rigidbody), typeof(AudioSource));
		car.AddComponent<BoxCollider>().size = new Vector3(2, 1, 4);
		carScript drive = car.AddComponent<carScript>();
		drive.FrontLeftWheel = Wheel(car, "FrontLeft", -0.9f, 1.4f);
		drive.FrontRightWheel = Wheel(car, "FrontRight", 0.9f, 1.4f);
		Wheel(car, "RearLeft", -0.9f, -1.4f);
		Wheel(car, "RearRight", 0.9f, -1.4f);
		drive.GearRatio = new float[] { 4.31f, 2.71f, 1.88f, 1.41f, 1.13f, 0.93f };
		car.AddComponent<collision_detect>();

		Camera front = new GameObject("FrontCamera", typeof(Camera)).GetComponent<Camera>();
		front.gameObject.AddComponent<takip>().target = car.transform;
		Camera rear = new GameObject("RearCamera", typeof(Camera)).GetComponent<Camera>();

		GameObject finished = new GameObject("FinishedPanel"), over = new GameObject("GameOverPanel");
		GameObject[] stars = { new GameObject("Star1"), new GameObject("Star2"), new GameObject("Star3") };

		GameObject game = new GameObject("Game", typeof(GUIText));
		game.AddComponent<CSharp1>();
		game.AddComponent<gameOver>().gameoverPanel = over;
		game.AddComponent<timer>();
		EndStateControl end = game.AddComponent<EndStateControl>();
		end.car = car;
		end.takipetme = new GameObject("takipetme");
		levelFinished finish = game.AddComponent<levelFinished>();
		finish.finishedPanel = finished;
		finish.engineRpm = car.rigidbody;
		finish.car = car;
		finish.rate = new GameObject("RatePrompt");
		finish.star1 = stars[0];
		finish.star2 = stars[1];
		finish.star3 = stars[2];
		nextlevel_btn next = game.AddComponent<nextlevel_btn>();
		next.engineRpm = car.rigidbody;
		next.car = car;
		level_secimi levels = game.AddComponent<level_secimi>();
		levels.car = car;
		GameObject early = LevelPrefab(false), late = LevelPrefab(true);
		for (int i = 1; i <= 45; i++) typeof(level_secimi).GetField("lvl" + i).SetValue(levels, i <= 30 ? early : late);
		multiTouch touch = game.AddComponent<multiTouch>();
		touch.gazPedali = Pedal("Gas", Screen.width - 140, 20);
		touch.frenPedali = Pedal("Brake", Screen.width - 280, 20);
		touch.vitesD = Pedal("D", Screen.width - 420, 20);
		touch.vitesR = Pedal("R", Screen.width - 420, 20);
		touch.kamera2 = Pedal("CameraSwap", Screen.width - 140, Screen.height - 140);
		touch.kamera_on = front;
		touch.kamera_arka = rear;
		touch.wheelTexture = new Texture2D(256, 256) { name = "wheel" };
		game.AddComponent<backPress>();
	}
}
