using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game from the example, with its saved data in a folder of its own.
public abstract class SceneTest {

	protected SceneTest ( ) {
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	}

	protected static GameManager Play (int world, int level, params string[] inputs) {
		Assert.True(Example.Start(world, level));
		foreach (string input in inputs)
			Example.Do(input);
		return Example.Game();
	}
}
