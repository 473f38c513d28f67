using UnityEngine;

public class Line : MonoBehaviour {

	// The IDs of the two dots that the line joins.
	public int firstDotID;
	public int secondDotID;

	public int numberOfConnections = 1;
	public int currentConnection;
	public bool reachedLimit;

	public Color initialColor;
	// One colour for each connection, the first one at index 0.
	public Color[] connectColors;

	public static Line FindLine (int firstDotID, int secondDotID, Line[] lines) {
		foreach (Line line in lines) {
			if ((line.firstDotID == firstDotID && line.secondDotID == secondDotID)
				|| (line.firstDotID == secondDotID && line.secondDotID == firstDotID)) {
				return line;
			}
		}
		return null;
	}

	public void SetConnectColor (int index) {
		GetComponent<SpriteRenderer>().color = connectColors[index];
	}

	public void ResetColor ( ) {
		GetComponent<SpriteRenderer>().color = Color.white;
	}

	public void SetInitialColor ( ) {
		GetComponent<SpriteRenderer>().color = initialColor;
	}
}
