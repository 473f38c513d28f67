// The Unity stand-in's static services: only the members that src/ calls. Input is set by the
// example; what a device would do is printed as one line.
using System;
using System.IO;

namespace UnityEngine {

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Input {

		public static Vector3 mousePosition;

		// Set for one frame when the button goes down or up.
		public static bool mouseButtonDown, mouseButtonUp;

		public static bool GetMouseButtonDown (int button) {
			return mouseButtonDown;
		}

		public static bool GetMouseButtonUp (int button) {
			return mouseButtonUp;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {

		public static string persistentDataPath =
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "dot-puzzle");

		// Ends the running scene, but for the objects kept with DontDestroyOnLoad, and builds
		// the named one.
		public static void LoadLevel (string name) {
			Debug.Log("scene: " + name + " loaded");
			Engine.scene.RemoveAll(gameObject => !gameObject.transform.root.gameObject.kept);
			Engine.Load(() => Engine.buildScene(name));
		}
	}

	public static class Handheld {
		public static void Vibrate ( ) {
			Debug.Log("device: vibrate");
		}
	}

	public struct RaycastHit2D {
		public Collider2D collider;
	}

	public static class Physics2D {

		// With a zero direction, as src/ calls it, this is a point test.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			RaycastHit2D hit = new RaycastHit2D();
			foreach (CircleCollider2D collider in Engine.Running<CircleCollider2D>()) {
				float x = origin.x - collider.transform.position.x, y = origin.y - collider.transform.position.y;
				if (hit.collider == null && x * x + y * y <= collider.radius * collider.radius)
					hit.collider = collider;
			}
			return hit;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class DisallowMultipleComponent : Attribute {
	}
}
