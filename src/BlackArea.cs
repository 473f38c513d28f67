/*
 * Show reveals the sprite of the most recently awoken BlackArea, so one must have awoken before
 * Show is called.
 */
using UnityEngine;

public class BlackArea : MonoBehaviour {

	private static BlackArea instance;

	void Awake ( ) {
		instance = this;
	}

	public static void Show ( ) {
		instance.GetComponent<SpriteRenderer>().enabled = true;
	}
}
