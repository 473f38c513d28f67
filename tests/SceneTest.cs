using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game from the example, with its saved data in a folder of its own, and
// reads what the run prints.
public abstract class SceneTest {

	// Input that wins each level of the example's world: the square, the line taken twice, ten
	// rounds of the triangle.
	protected static readonly string[][] wins = {
		new[] { "press 300 300", "move 700 300", "move 700 700", "move 300 700", "move 300 300" },
		new[] { "press 500 500", "move 300 500", "move 500 500", "move 700 500" },
		new[] { "press 300 400" }.Concat(Enumerable.Repeat(new[] { "move 700 400", "move 500 700", "move 300 400" }, 10).SelectMany(round => round)).ToArray()
	};

	protected StringWriter output = new StringWriter();

	protected SceneTest ( ) {
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Console.SetOut(output);
	}

	protected static GameManager Play (int world, int level, params string[] inputs) {
		Assert.True(Example.Start(world, level));
		return Do(inputs);
	}

	protected static GameManager Do (params string[] inputs) {
		foreach (string input in inputs)
			Example.Do(input);
		return Example.Game();
	}

	protected static Dot Dot (GameManager game, int ID) {
		return Array.Find(game.dotsComponents, dot => dot.ID == ID);
	}

	protected static string Text (Dot dot) {
		return dot.GetComponentInChildren<TextMesh>().text;
	}

	protected static Color ColorOf (Line line) {
		return line.GetComponent<SpriteRenderer>().color;
	}
}
