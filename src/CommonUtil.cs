/*
 * Plays a clip once at a world position and volume through AudioSource.PlayClipAtPoint.
 */
using UnityEngine;

public static class CommonUtil {

	public static void PlayOneShotClipAt (AudioClip clip, Vector3 position, float volume) {
		AudioSource.PlayClipAtPoint(clip, position, volume);
	}
}
