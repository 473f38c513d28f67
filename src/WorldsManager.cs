using UnityEngine;

public class WorldsManager : MonoBehaviour {

	public static WorldsManager instance;

	// 1-based, as the worlds' IDs.
	public int selectedWorldID = 1;
	public World[] worlds;

	void Awake ( ) {
		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	[System.Serializable]
	public class World {
		public string title;
		// The levels' shapes, as prefabs, in order.
		public GameObject[] shapes;
	}
}
