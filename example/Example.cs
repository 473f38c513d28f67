// The start: it does the engine's part for the game. It builds the scenes that the engine would
// load (art and sounds are blank placeholders), picks world and level as the levels screen
// would, runs the frames and reads the player's input as text lines. The tests use it too.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Example {

	// One frame is an eighth of a second.
	public const float frameTime = 0.125f;

	public static int Main (string[] args) {
		int world = args.Length > 0 ? int.Parse(args[0]) : 1;
		int level = args.Length > 1 ? int.Parse(args[1]) : 1;
		if (!Start(world, level))
			return 1;
		Console.Write(Screen());
		string input;
		while ((input = Console.ReadLine()) != null) {
			Do(input);
			Console.Write(Screen());
		}
		return 0;
	}

	// Starts the game, as from the levels screen; false when the level is locked.
	public static bool Start (int world, int level) {
		Engine.scene.Clear();
		Engine.buildScene = Build;
		Engine.Load(() => BuildKept(world));
		Application.LoadLevel(Scenes.levelsScene);
		if (DataManager.FindWorldDataById(world, DataManager.instance.filterdWorldsData).FindLevelDataById(level).isLocked) {
			Console.WriteLine("Level " + level + " of world " + world + " is locked");
			return false;
		}
		TableLevel.selectedLevel = LevelsTable.tableLevels[level - 1];
		Application.LoadLevel(Scenes.gameScene);
		Engine.Frame(frameTime);
		return true;
	}

	public static GameManager Game ( ) {
		return ((GameManager[])Object.FindObjectsOfType(typeof(GameManager))).FirstOrDefault();
	}

	// One input line: press X Y, move X Y, release, wait SECONDS, or a button.
	public static void Do (string input) {
		string[] words = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int frames = 1;
		switch (words.FirstOrDefault()) {
			case "press":
				Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
				Input.mouseButtonDown = true;
				break;
			case "move":
				Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0);
				break;
			case "release":
				Input.mouseButtonUp = true;
				break;
			case "wait":
				frames = (int)Math.Round(Number(words[1]) / frameTime);
				break;
			case "next":
				Game()?.NextLevel();
				break;
			case "previous":
				Game()?.PreviousLevel();
				break;
			case "back":
				Game()?.ReturnBack();
				break;
			case "reset":
				Game()?.ResetGame();
				break;
			default:
				Console.WriteLine("Input: press X Y, move X Y, release, wait SECONDS, next, previous, back or reset");
				return;
		}
		for (int i = 0; i < frames; i++)
			Engine.Frame(frameTime);
	}

	static float Number (string word) {
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	// The camera's screen: 1000 by 1000 pixels, 100 to a unit, the world's origin at its middle.
	static string ScreenPoint (Vector3 point) {
		return string.Format(CultureInfo.InvariantCulture, "({0:F0}, {1:F0})", 500 + 100 * point.x, 500 + 100 * point.y);
	}

	public static string Screen ( ) {
		GameManager game = Game();
		if (game == null)
			return "Levels of world " + WorldsManager.instance.selectedWorldID + ": " + LevelsTable.tableLevels.Count + "\n";
		StringBuilder screen = new StringBuilder();
		screen.AppendLine(game.worldTitle.text + ", level " + game.levelNumber.text + ", time " + game.timer.timeInSeconds);
		foreach (Dot dot in game.dotsComponents)
			screen.AppendLine("  dot " + dot.ID + " at " + ScreenPoint(dot.transform.position) + ": \"" + dot.GetComponentInChildren<TextMesh>().text + "\"");
		foreach (Line line in game.linesComponents)
			screen.AppendLine("  line " + line.firstDotID + "-" + line.secondDotID + ": " + line.currentConnection + " of "
				+ line.numberOfConnections + ", " + line.GetComponent<SpriteRenderer>().color);
		LineProgress[] border = (LineProgress[])Object.FindObjectsOfType(typeof(LineProgress));
		screen.AppendLine("  border: " + border.Count(segment => segment.progress >= 1) + " of 120 filled, "
			+ border.Count(segment => segment.GetComponent<SpriteRenderer>().enabled && segment.progress < 1) + " filling");
		LineRenderer band = game.draggingLine.GetComponent<LineRenderer>();
		screen.AppendLine("  rubber band: " + ScreenPoint(band.GetPosition(0)) + " to " + ScreenPoint(band.GetPosition(1)));
		if (game.brightElement.gameObject.activeSelf)
			screen.AppendLine("  bright marker at " + ScreenPoint(game.brightElement.position));
		if (game.winDialog.gameObject.activeSelf)
			screen.AppendLine("  win dialog: " + game.winDialog.starsNumber + " stars");
		return screen.ToString();
	}

	// The objects kept across scenes: one world of three shapes, the data, the sounds, the ads.
	static void BuildKept (int world) {
		WorldsManager worldsManager = new GameObject("WorldsManager").AddComponent<WorldsManager>();
		worldsManager.selectedWorldID = world;
		worldsManager.worlds = new[] { new WorldsManager.World { title = "Basics", shapes = new[] {
			Shape("Square", false, new[] { new Vector3(-2, -2, 0), new Vector3(2, -2, 0), new Vector3(2, 2, 0), new Vector3(-2, 2, 0) },
				new[] { 1, 2, 1 }, new[] { 2, 3, 1 }, new[] { 3, 4, 1 }, new[] { 4, 1, 1 }),
			// Dots 1 and 3 are adjacent with no line between them.
			Shape("Twice", true, new[] { new Vector3(-2, 0, 0), new Vector3(0, 0, 0), new Vector3(2, 0, 0) },
				new[] { 1, 2, 2 }, new[] { 2, 3, 1 }, new[] { 1, 3, 0 }),
			// Ten rounds of the triangle: thirty links, a whole turn of the border.
			Shape("Triangle", false, new[] { new Vector3(-2, -1, 0), new Vector3(2, -1, 0), new Vector3(0, 2, 0) },
				new[] { 1, 2, 10 }, new[] { 2, 3, 10 }, new[] { 3, 1, 10 }) } } };
		new GameObject("DataManager").AddComponent<DataManager>();
		GameObject canvas = new GameObject("GeneralCanvas");
		canvas.AddComponent<GeneralCanvas>().audioSources = new[] { canvas.AddComponent<AudioSource>(), canvas.AddComponent<AudioSource>() };
		canvas.GetComponent<GeneralCanvas>().audioSources[1].volume = 0.8f;
		new GameObject("AdmobController").AddComponent<AdmobController>();
	}

	// A shape's prefab: its dots, and a line for each { first dot, second dot, connections }; with
	// no connections the dots are adjacent with no line.
	static GameObject Shape (string name, bool useNumbers, Vector3[] points, params int[][] links) {
		GameObject shapeObject = new GameObject(name);
		Shape shape = shapeObject.AddComponent<Shape>();
		shape.useNumbers = useNumbers;
		shape.threeStarsTimePeriod = 10;
		shape.twoStarsTimePeriod = 20;
		Dot[] dots = new Dot[points.Length];
		for (int i = 0; i < points.Length; i++) {
			GameObject dotObject = new GameObject("Dot " + (i + 1)) { tag = "Dot" };
			dotObject.transform.position = points[i];
			dotObject.transform.parent = shapeObject.transform;
			dotObject.AddComponent<CircleCollider2D>();
			dotObject.AddComponent<Animator>();
			dots[i] = dotObject.AddComponent<Dot>();
			dots[i].ID = i + 1;
			dots[i].shape = shape;
			GameObject title = new GameObject("title");
			title.transform.parent = dotObject.transform;
			title.AddComponent<TextMesh>();
		}
		foreach (int[] link in links) {
			dots[link[0] - 1].adjacentDots.Add(dots[link[1] - 1]);
			dots[link[1] - 1].adjacentDots.Add(dots[link[0] - 1]);
			if (link[2] == 0)
				continue;
			GameObject lineObject = new GameObject("Line " + link[0] + "-" + link[1]);
			lineObject.transform.parent = shapeObject.transform;
			lineObject.AddComponent<SpriteRenderer>();
			Line line = lineObject.AddComponent<Line>();
			line.firstDotID = link[0];
			line.secondDotID = link[1];
			line.numberOfConnections = link[2];
			line.initialColor = new Color(0.5f, 0.5f, 0.5f);
			line.connectColors = Enumerable.Range(0, link[2]).Select(i => i % 2 == 0 ? new Color(0, 0.5f, 1) : new Color(0, 0.8f, 0)).ToArray();
		}
		return Engine.Prefab(shapeObject);
	}

	// The game scene, or the levels scene with its table.
	static void Build (string name) {
		if (name == Scenes.levelsScene) {
			new GameObject("LevelsTable").AddComponent<LevelsTable>();
			return;
		}
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		GameManager game = new GameObject("GameManager").AddComponent<GameManager>();
		game.timer = new GameObject("Timer").AddComponent<Timer>();
		game.shapeParent = new GameObject("Shape").transform;
		GameObject draggingLine = new GameObject("DraggingLine");
		draggingLine.AddComponent<LineRenderer>();
		game.draggingLine = draggingLine.AddComponent<DraggingLine>();
		game.draggingLine.waveParticle = new GameObject("Wave").AddComponent<ParticleSystem>();
		game.winDialog = new GameObject("WinDialog").AddComponent<WinDialog>();
		game.winDialog.gameObject.SetActive(false);
		game.draggingElement = Sprite("DraggingElement").transform;
		game.brightElement = new GameObject("BrightElement").transform;
		Sprite("BlackArea").AddComponent<BlackArea>();
		game.worldTitle = new GameObject("WorldTitle").AddComponent<Text>();
		game.levelNumber = new GameObject("LevelNumber").AddComponent<Text>();
		game.finishSFX = new AudioClip("finish");
		game.connectedSFX = new AudioClip("connected");
		game.levelLockedSFX = new AudioClip("level locked");
		game.enableVibration = true;
		for (int i = 0; i < 120; i++)
			typeof(GameManager).GetField("lineP_" + i).SetValue(game, Sprite("LineProgress " + i).AddComponent<LineProgress>());
	}

	// An object with a hidden sprite.
	static GameObject Sprite (string name) {
		GameObject sprite = new GameObject(name);
		sprite.AddComponent<SpriteRenderer>().enabled = false;
		return sprite;
	}
}
