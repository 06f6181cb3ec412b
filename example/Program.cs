// Plays Unity's part for one game: builds the boot and game scenes in code, feeds mouse clicks
// from standard input ("FRAME X Y" a line) and runs frames on the engine stand-in.
// dotnet run --project example -- [LEVEL] [SEED]
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static fields are filled in by Boot and Game. The report after the frame loop reads them, so it
/// relies on scene 1 having been built by then.
/// </summary>
class Program
{
	static GameObject ball, background, pause, noAds;
	static AudioSource music;

	static void Main(string[] args)
	{
		// The level comes from the first argument and defaults to 1. A second argument seeds the
		// engine's random numbers, so the same layout can be played again.
		sceneVariables.CurrentLevel = args.Length > 0 ? int.Parse(args[0]) : 1;
		if (args.Length > 1)
			UnityEngine.Random.InitState(int.Parse(args[1]));
		List<string[]> clicks = new List<string[]>();
		// Clicks are read only from redirected input, so an interactive run starts at once with
		// none. Each non-blank line is kept as its fields, frame number first.
		if (Console.IsInputRedirected)
			for (string line; (line = Console.ReadLine()) != null;)
				if (line.Trim() != "")
					clicks.Add(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));

		// Scene 0 is the boot scene and every other index is the game scene. Player.Load calls
		// this after removing the objects that were not kept.
		Player.BuildScene = n =>
		{
			if (n == 0)
				Boot();
			else
				Game();
		};
		Player.Load(0);
		bool fieldShown = false;
		// The loop runs at most 1500 frames, which at 0.02 s each and timeScale 1 is 30 s of game
		// time. It ends early once Application.Quit has been called.
		for (int frame = 1; frame <= 1500 && !Player.quitAsked; frame++)
		{
			// Every click line is checked on each frame. If two lines name the same frame, only
			// the last position counts, because Player.Click overwrites it, and the press lasts
			// only that frame.
			foreach (string[] click in clicks)
				if (int.Parse(click[0]) == frame)
					Player.Click(float.Parse(click[1]), float.Parse(click[2]));
			Player.Frame();
			if (fieldShown)
				continue;
			// Tiles are the clones of the Stone templates and are printed once, in the first frame
			// they exist. Dividing by the 2.5 spacing gives the cell, so x 5, z 2.5 is row 1,
			// column 2.
			foreach (GameObject tile in Player.objects.FindAll(o => o.name.StartsWith("Stone") && o.name.EndsWith("(Clone)")))
			{
				fieldShown = true;
				Console.WriteLine($"tile row {tile.transform.position.z / 2.5f} column {tile.transform.position.x / 2.5f}: {tile.name.Replace("(Clone)", "")}, y angle {tile.transform.eulerAngles.y}");
			}
		}

		Console.WriteLine($"music: muted {music.mute}, playing {music.isPlaying}");
		Console.WriteLine($"scene loaded: {Player.scene}");
		Console.WriteLine($"ball: active {ball.activeSelf}, at {ball.transform.position}");
		// Only active objects count, so a waypoint that was destroyed or deactivated drops out of
		// this number.
		Console.WriteLine($"waypoints left: {GameObject.FindGameObjectsWithTag("WayPoint").Length}");
		Console.WriteLine($"levelOver: {sceneVariables.levelOver}, levelSolved: {sceneVariables.levelSolved}");
		Console.WriteLine($"Button: {sceneVariables.Button}, ButtonA: {sceneVariables.ButtonA}, turnerBreak: {debug_main_logic.turnerBreak}");
		Console.WriteLine($"quit prompt shows: {background.activeSelf}, timeScale: {Time.timeScale}");
		Console.WriteLine($"shop buttons showing: pause {pause.activeSelf}, no ads {noAds.activeSelf}");
		Console.WriteLine($"quitting asked: {Player.quitAsked}");
	}

	static GameObject Make(string name, string tag, float x, float y, float z)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	static void Boot()
	{
		music = Make("Music", "music", 0, 0, 0).AddComponent<AudioSource>();
		music.Play();
		music.gameObject.AddComponent<debug_audio>();
	}

	/// <summary>
	/// The field lies at x 0 to 10, z 0 to 7.5; the camera looks down from above the origin, so a
	/// screen point (x, y) is the world point (x, z). The buttons lie above the field at y = 11.
	/// </summary>
	static void Game()
	{
		// The camera sits 20 above the origin. Its ray for screen point (2, 11) starts at (2, 20,
		// 11), points straight down and enters the GOButton box at distance 19.5.
		Make("Main Camera", "MainCamera", 0, 20, 0).AddComponent<Camera>();
		new GameObject("SceneVariables").AddComponent<sceneVariables>();

		debug_create_gamefield field = new GameObject("GameField").AddComponent<debug_create_gamefield>();
		field.StoneEmpty = new GameObject("StoneEmpty");
		field.StoneCurve = new GameObject("StoneCurve");
		field.StoneStraight = new GameObject("StoneStraight");
		field.StoneDeadEnd = new GameObject("StoneDeadEnd");

		GameObject start = Make("BallStart", "Untagged", 0, 0.5f, 0);
		ball = Make("Ball", "Untagged", 0, 0.5f, 0);
		ball.transform.parent = start.transform;
		ball.AddComponent<Collider>();
		ball.AddComponent<AudioSource>();
		ball.AddComponent<debug_ball_logic>().ps_LevelOver = new GameObject("ps_LevelOver").AddComponent<ParticleSystem>();
		// The path runs from (2.5, 0) to (7.5, 2.5) one tile at a time, 2.5 apart, and its last
		// point shares its place with the DeadPoint.
		float[,] waypoints = { { 2.5f, 0 }, { 5, 0 }, { 5, 2.5f }, { 7.5f, 2.5f } };
		for (int i = 0; i < waypoints.GetLength(0); i++)
		{
			GameObject waypoint = Make("WayPoint", "WayPoint", waypoints[i, 0], 0.5f, waypoints[i, 1]);
			waypoint.AddComponent<Collider>();
			waypoint.AddComponent<Renderer>();
		}
		Make("DeadPoint", "DeadPoint", 7.5f, 0.5f, 2.5f).AddComponent<Collider>();

		Make("GOButton", "GOButton", 2, 0, 11).AddComponent<Collider>();
		Make("GOButtonA", "GOButtonA", 5, 0, 11).AddComponent<Collider>();
		Make("GOButtonB", "GOButtonB", 8, 0, 11).AddComponent<Collider>();
		background = new GameObject("messageBackground");
		background.SetActive(false);
		GameObject quit = new GameObject("messageQuit");
		quit.SetActive(false);
		GameObject clicks = new GameObject("ButtonClick");
		clicks.AddComponent<AudioSource>();
		debug_button_click buttons = clicks.AddComponent<debug_button_click>();
		buttons.ClickButton = new AudioClip { name = "ClickButton" };
		buttons.ClickButtonA = new AudioClip { name = "ClickButtonA" };
		buttons.ClickButtonB = new AudioClip { name = "ClickButtonB" };
		buttons.messageBackground = background;
		buttons.messageQuit = quit;

		pause = new GameObject("ShopPause");
		pause.AddComponent<_debug_disable_shop_button>().type = 1;
		noAds = new GameObject("ShopNoAds");
		noAds.AddComponent<_debug_disable_shop_button>().type = 2;
	}
}
