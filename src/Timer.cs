/*
 * Counts whole seconds only while running, from Reset until Stop.
 */
using UnityEngine;

public class Timer : MonoBehaviour {

	public int timeInSeconds;

	private float time;
	private bool isCounting;

	void Update ( ) {
		if (!isCounting)
			return;
		time += Time.deltaTime;
		// The cast truncates, so 1.875 s reads as 1.
		timeInSeconds = (int)time;
	}

	public void Reset ( ) {
		time = 0;
		timeInSeconds = 0;
		isCounting = true;
	}

	public void Stop ( ) {
		isCounting = false;
	}
}
