using UnityEngine;

// One segment of the border.
public class LineProgress : MonoBehaviour {

	// How much of the segment is drawn, from 0 to 1.
	public float progress;
	public float fillTime = 0.25f;

	private bool isFilling;

	void Update ( ) {
		if (isFilling)
			progress = System.Math.Min(1, progress + Time.deltaTime / fillTime);
	}

	public void StartProgress ( ) {
		GetComponent<SpriteRenderer>().enabled = true;
		isFilling = true;
	}

	public void ResetProgress ( ) {
		GetComponent<SpriteRenderer>().enabled = false;
		isFilling = false;
		progress = 0;
	}

	public void SetZOder_On ( ) {
		GetComponent<SpriteRenderer>().sortingOrder = 1;
	}

	public void SetZOder_Off ( ) {
		GetComponent<SpriteRenderer>().sortingOrder = 0;
	}
}
