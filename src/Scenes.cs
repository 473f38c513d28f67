// The names of the game's scenes.
public static class Scenes {
	public static string levelsScene = "Levels";
	public static string gameScene = "Game";
}
