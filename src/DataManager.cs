/*
 * Holds each world's level records (lock state and stars) for the session. Awake loads them from
 * worlds.json under the persistent data path or, when that file is absent, builds them from
 * WorldsManager's worlds. SaveWorlds writes a list back as JSON, and the two Find methods look
 * records up by ID.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public class DataManager : MonoBehaviour {

	public static DataManager instance;

	public List<WorldData> filterdWorldsData;

	/// <summary>
	/// IncludeFields is needed because WorldData and LevelData keep their data in public fields,
	/// which System.Text.Json otherwise skips, writing and reading empty objects.
	/// </summary>
	private static JsonSerializerOptions jsonOptions = new JsonSerializerOptions { IncludeFields = true };

	private string FilePath {
		get { return Path.Combine(Application.persistentDataPath, "worlds.json"); }
	}

	void Awake ( ) {
		instance = this;
		DontDestroyOnLoad(gameObject);
		filterdWorldsData = LoadWorlds();
	}

	// With no saved file yet, each world gets its levels: level 1 open, the others locked.
	List<WorldData> LoadWorlds ( ) {
		if (File.Exists(FilePath)) {
			// A saved file is used as it is, even if the count of worlds or shapes has changed
			// since it was written.
			return JsonSerializer.Deserialize<List<WorldData>>(File.ReadAllText(FilePath), jsonOptions);
		}
		List<WorldData> worldsData = new List<WorldData>();
		// WorldsManager.instance must already be set, as in BuildKept, where WorldsManager is made
		// before DataManager and so awakes first. For example, a world of three shapes gets level
		// 1 open and levels 2 and 3 locked.
		for (int w = 0; w < WorldsManager.instance.worlds.Length; w++) {
			WorldData worldData = new WorldData { ID = w + 1 };
			for (int l = 1; l <= WorldsManager.instance.worlds[w].shapes.Length; l++) {
				worldData.levelsData.Add(new LevelData { ID = l, isLocked = l > 1 });
			}
			worldsData.Add(worldData);
		}
		return worldsData;
	}

	public void SaveWorlds (List<WorldData> worldsData) {
		// Creates the folder only if it is missing, so the first save does not fail on an absent
		// directory.
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(FilePath, JsonSerializer.Serialize(worldsData, jsonOptions));
	}

	public static WorldData FindWorldDataById (int ID, List<WorldData> worldsData) {
		// Gives null when no world has the ID.
		return worldsData.Find(worldData => worldData.ID == ID);
	}

	[System.Serializable]
	public class WorldData {

		public int ID;
		public List<LevelData> levelsData = new List<LevelData>();

		public LevelData FindLevelDataById (int ID) {
			return levelsData.Find(levelData => levelData.ID == ID);
		}
	}

	[System.Serializable]
	public class LevelData {
		public int ID;
		public bool isLocked;
		public TableLevel.StarsNumber starsNumber;
	}
}
