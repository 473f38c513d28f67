using System.Collections.Generic;
using UnityEngine;

public class LevelsTable : MonoBehaviour {

	// The selected world's levels in order: tableLevels[0] is level 1.
	public static List<TableLevel> tableLevels;

	void Awake ( ) {
		tableLevels = new List<TableLevel>();
		int levelsCount = WorldsManager.instance.worlds[WorldsManager.instance.selectedWorldID - 1].shapes.Length;
		for (int i = 1; i <= levelsCount; i++) {
			tableLevels.Add(new TableLevel { ID = i });
		}
	}
}
