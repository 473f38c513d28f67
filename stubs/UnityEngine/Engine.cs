// The engine's part of the Unity stand-in: the running scene, Awake, Start and Update, prefabs
// and scene loading. The example (and the tests, through it) drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		// The running scene's objects, in the order they were made.
		public static List<GameObject> scene = new List<GameObject>();

		// Builds the named scene's objects; Application.LoadLevel calls it.
		public static Action<string> buildScene;

		internal static bool loading;

		// Builds objects as a loaded scene: their fields are set before any Awake.
		public static void Load (Action build) {
			loading = true;
			build();
			loading = false;
			scene.ToList().ForEach(Awake);
		}

		// Takes an object and its children out of the running scene, to be instantiated.
		public static GameObject Prefab (GameObject gameObject) {
			scene.RemoveAll(other => other.transform.root == gameObject.transform);
			return gameObject;
		}

		// One frame: Start for the behaviours new to the scene, then Update for all.
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour behaviour in Running<MonoBehaviour>().ToList()) {
				if (!behaviour.started) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Running<MonoBehaviour>().ToList())
				if (behaviour.gameObject.activeInHierarchy && scene.Contains(behaviour.gameObject))
					Call(behaviour, "Update");
			Input.mouseButtonDown = Input.mouseButtonUp = false;
		}

		internal static IEnumerable<T> Running<T> ( ) {
			return scene.Where(gameObject => gameObject.activeInHierarchy).SelectMany(gameObject => gameObject.components).OfType<T>();
		}

		internal static void Awake (GameObject gameObject) {
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList()) {
				if (!behaviour.awoken && gameObject.activeInHierarchy) {
					behaviour.awoken = true;
					Call(behaviour, "Awake");
				}
			}
		}

		static void Call (MonoBehaviour behaviour, string message) {
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
