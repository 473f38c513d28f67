// Components of the Unity stand-in: only the members that src/ calls. What the engine would
// show or play (a sound, an animation, particles) is printed as one line.
using System.Linq;

namespace UnityEngine {

	public class SpriteRenderer : Behaviour {
		public Color color = Color.white;
		public int sortingOrder;
	}

	public class TextMesh : Component {
		public string text = "";
	}

	public class Animator : Behaviour {
		public void SetTrigger (string name) {
			Debug.Log("animation: " + gameObject.name + " " + name);
		}
	}

	public class Collider2D : Behaviour {
	}

	public class CircleCollider2D : Collider2D {
		public float radius = 0.5f;
	}

	// An orthographic camera over a screen of pixelWidth by pixelHeight pixels.
	public class Camera : Behaviour {

		public float orthographicSize = 5;
		public int pixelWidth = 1000, pixelHeight = 1000;

		public static Camera main {
			get { return Engine.Running<Camera>().FirstOrDefault(camera => camera.tag == "MainCamera"); }
		}

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			float unit = 2 * orthographicSize / pixelHeight;
			return new Vector3(transform.position.x + (position.x - pixelWidth / 2f) * unit,
								transform.position.y + (position.y - pixelHeight / 2f) * unit, transform.position.z);
		}
	}

	public class AudioClip : Object {
		public AudioClip (string name) {
			this.name = name;
		}
	}

	public class AudioSource : Behaviour {

		public float volume = 1;

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) {
			Debug.Log("sound: " + clip.name + " at volume " + volume);
		}
	}

	public class LineRenderer : Component {

		Vector3[] positions = new Vector3[2];

		public void SetPosition (int index, Vector3 position) {
			positions[index] = position;
		}

		public Vector3 GetPosition (int index) {
			return positions[index];
		}
	}

	public class ParticleSystem : Component {
		public void Play ( ) {
			Debug.Log("particles: " + gameObject.name + " at " + transform.position);
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = "";
	}
}
