/*
 * Draws the rubber band as a two-point LineRenderer, with point 0 anchored and point 1 free, and
 * plays a particle wave at a given position.
 */
using UnityEngine;

public class DraggingLine : MonoBehaviour {

	public bool isLerping;
	public float lerpSpeed = 4;
	public ParticleSystem waveParticle;

	private LineRenderer lineRenderer;

	void Awake ( ) {
		// The renderer is fetched here, so the Set methods work only after Awake.
		lineRenderer = GetComponent<LineRenderer>();
	}

	public void SetFirstPoint (Vector3 point) {
		lineRenderer.SetPosition(0, point);
	}

	public void SetSecondPoint (Vector3 point) {
		lineRenderer.SetPosition(1, point);
	}

	// The free end moves a step towards the anchored one each frame.
	public void LerpToFirstPoint ( ) {
		// With lerpSpeed 4 and a frame of 0.125 s, t is 0.5, so the free end halves its distance
		// to the anchor each frame. Lerp clamps t at 1.
		SetSecondPoint(Vector3.Lerp(lineRenderer.GetPosition(1), lineRenderer.GetPosition(0), lerpSpeed * Time.deltaTime));
	}

	public void Reset ( ) {
		SetFirstPoint(Vector3.zero);
		SetSecondPoint(Vector3.zero);
	}

	public void ShowWaveParticle (Vector3 position) {
		waveParticle.transform.position = position;
		waveParticle.Play();
	}
}
