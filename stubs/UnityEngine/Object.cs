// A plain stand-in for the Unity engine's objects, components and transforms: only the members
// that src/ calls, and what lets them run (see Engine.cs for the running scene).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public string name;

		// Copies a prefab and its children into the running scene. References between the
		// copied objects point at the copies, as the engine does.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject prefab = (GameObject)original;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			Copy(prefab, copies);
			foreach (Object copy in copies.Values)
				Remap(copy, copies);
			Vector3 offset = position - prefab.transform.position;
			List<GameObject> made = copies.Values.OfType<GameObject>().ToList();
			foreach (GameObject gameObject in made) {
				gameObject.transform.position = gameObject.transform.position + offset;
				Engine.scene.Add(gameObject);
			}
			made.ForEach(Engine.Awake);
			return copies[prefab];
		}

		static void Copy (GameObject original, Dictionary<Object, Object> copies) {
			copies[original] = (Object)original.MemberwiseClone();
			foreach (Component component in original.components)
				copies[component] = (Object)component.MemberwiseClone();
			foreach (Transform child in original.transform.children)
				Copy(child.gameObject, copies);
		}

		static void Remap (Object copy, Dictionary<Object, Object> copies) {
			for (Type type = copy.GetType(); type != typeof(Object); type = type.BaseType) {
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = field.GetValue(copy);
					if (value is Object reference && copies.ContainsKey(reference)) {
						field.SetValue(copy, copies[reference]);
					} else if (value is IList list) {
						IList items = value is Array array ? (IList)array.Clone() : (IList)Activator.CreateInstance(value.GetType(), list);
						for (int i = 0; i < items.Count; i++)
							if (items[i] is Object item && copies.ContainsKey(item))
								items[i] = copies[item];
						field.SetValue(copy, items);
					}
				}
			}
		}

		// Only objects of the running scene that are active are found.
		public static Object[] FindObjectsOfType (Type type) {
			Component[] found = Engine.Running<Component>().Where(type.IsInstanceOfType).ToArray();
			Array result = Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return (Object[])result;
		}

		/// <summary>
		/// In this stub the target is cast to GameObject, so passing a component throws; Unity
		/// accepts a component and keeps its GameObject.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object {

		public string tag = "Untagged";
		public bool activeSelf = true;
		internal bool kept;
		internal List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform {
			get { return (Transform)components[0]; }
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public T AddComponent<T> ( ) where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (!Engine.loading)
				Engine.Awake(this);
			return component;
		}

		public T GetComponent<T> ( ) {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// In this stub only the flag changes; Unity also runs Awake and OnEnable of the object's
		/// behaviours on its first activation.
		/// </summary>
		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class Component : Object {

		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public T GetComponent<T> ( ) {
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T> ( ) {
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				if (found == null && child.gameObject.activeSelf)
					found = child.GetComponentInChildren<T>();
			return found;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
	}

	public class Transform : Component {

		public Vector3 position;
		Transform parentTransform;
		internal List<Transform> children = new List<Transform>();

		// Like the engine, a new parent keeps the world position.
		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Transform root {
			get { return parent == null ? this : parent.root; }
		}

		/// <summary>
		/// This stub matches only a direct child's exact name; Unity's Transform.Find also follows
		/// paths separated by slashes.
		/// </summary>
		public Transform Find (string name) {
			return children.Find(child => child.gameObject.name == name);
		}
	}
}
