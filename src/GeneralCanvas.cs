/*
 * Keeps the sound sources across scenes and exposes the last awoken canvas through instance.
 */
using UnityEngine;

public class GeneralCanvas : MonoBehaviour {

	public static GeneralCanvas instance;

	// [0]: music, [1]: sound effects.
	public AudioSource[] audioSources;

	void Awake ( ) {
		instance = this;
		DontDestroyOnLoad(gameObject);
	}
}
