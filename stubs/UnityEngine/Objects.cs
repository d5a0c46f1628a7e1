// Stand-in for the Unity engine: game objects and their components. Nothing is rendered or heard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }
		public Camera camera { get { return GetComponent<Camera> (); } }

		public void SetActive (bool value) {
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		// Each null public GUIStyle field gets a new style, as Unity's serializer gives it one.
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			foreach (FieldInfo field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof (GUIStyle) && field.GetValue (component) == null)
					field.SetValue (component, new GUIStyle ());
			components.Add (component);
			return component;
		}

		// The finders see active objects only.
		public static GameObject Find (string name) {
			foreach (GameObject found in Engine.objects)
				if (found.active && found.name == name)
					return found;
			return null;
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			GameObject[] found = FindGameObjectsWithTag (tag);
			return found.Length > 0 ? found[0] : null;
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.FindAll (found => found.active && found.tag == tag).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource> (); } }
		public Camera camera { get { return gameObject.camera; } }
		public string tag { get { return gameObject.tag; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		// Calls the named method after delay seconds of scaled time.
		public void Invoke (string methodName, float delay) {
			Engine.invokes.Add (new Engine.Invocation { target = this, method = methodName, due = Time.time + delay });
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	// Rotations turn about the up axis only: the scripts turn nothing else.
	public class Transform : Component {
		public Vector3 position;
		float yaw;

		public Vector3 forward {
			get { double angle = yaw * Math.PI / 180; return new Vector3 ((float)Math.Sin (angle), 0, (float)Math.Cos (angle)); }
		}

		public void Rotate (Vector3 eulerAngles) {
			yaw += eulerAngles.y;
		}

		public void LookAt (Transform target) {
			Vector3 direction = target.position - position;
			yaw = (float)(Math.Atan2 (direction.x, direction.z) * 180 / Math.PI);
		}
	}

	public enum ForceMode { Acceleration }

	// Moves by its velocity each frame; see Engine for what it touches.
	public class Rigidbody : Component {
		public Vector3 velocity;
		internal List<Collider> touching = new List<Collider> ();

		public void AddForce (Vector3 force, ForceMode mode) {
			velocity += force * Time.deltaTime;
		}
	}

	// A sphere round its object's position.
	public class Collider : Component {
		public float radius = 1;
		public bool isTrigger;
	}

	public class Collision {
		public Transform transform;
	}

	public class Camera : Behaviour {
	}

	public class AudioSource : Behaviour {
		public float volume = 1;

		public void Play () {
		}

		public void Pause () {
		}

		public void PlayOneShot (AudioClip clip) {
		}
	}

	public class AudioClip : Object {
	}

	public class Font : Object {
	}

	public class Texture2D : Object {
		public Texture2D (string name) {
			this.name = name;
		}
	}

	public static class Resources {
		// A blank texture where Resources/name.png shipped beside the program, else null.
		public static Object Load (string path) {
			return File.Exists (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".png")) ? new Texture2D (path) : null;
		}
	}
}
