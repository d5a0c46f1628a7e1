// Stand-in for the Unity engine: the player loop, scenes, plain physics and messages, driven by a host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
	public static class Engine {
		internal struct Invocation {
			public MonoBehaviour target;
			public string method;
			public float due;
		}

		// The host's side: a builder per scene name, where scene loads, URLs and quit are printed.
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		public static TextWriter output = Console.Out;
		public static bool quit;
		internal static string pending;
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Invocation> invokes = new List<Invocation> ();
		static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();

		// A new game: time from zero, nothing held, then the first scene.
		public static void Start (string scene) {
			Time.time = 0;
			Time.timeScale = 1;
			Input.keys.Clear ();
			Input.touches.Clear ();
			Input.acceleration = Vector3.zero;
			quit = false;
			pending = null;
			Load (scene);
		}

		// Taps the GUI at (x, y), top-left origin, in the next frame.
		public static void Click (float x, float y) {
			GUI.click = new Vector2 (x, y);
		}

		static void Load (string scene) {
			Action build = scenes[scene];
			objects = new List<GameObject> ();
			invokes.Clear ();
			Application.loadedLevelName = scene;
			output.WriteLine ("scene " + scene);
			build ();
			List<Component> all = new List<Component> ();
			foreach (GameObject found in objects)
				all.AddRange (found.components);
			foreach (Component component in all)
				Send (component, "Awake");
			foreach (Component component in all)
				Send (component, "Start");
		}

		public static void Frame () {
			Time.deltaTime = 0.02f * Time.timeScale;
			Time.time += Time.deltaTime;
			Physics ();
			Broadcast ("Update");
			foreach (Invocation due in invokes.FindAll (invocation => invocation.due <= Time.time)) {
				invokes.Remove (due);
				Send (due.target, due.method);
			}
			GUI.drawn.Clear ();
			Broadcast ("OnGUI");
			GUI.click = null;
			if (pending != null) {
				string scene = pending;
				pending = null;
				Load (scene);
			}
		}

		// To the enabled behaviours of active objects.
		static void Broadcast (string message) {
			foreach (GameObject found in objects.ToArray ())
				foreach (Component component in found.components.ToArray ()) {
					Behaviour behaviour = component as Behaviour;
					if (found.activeSelf && behaviour != null && behaviour.enabled)
						Send (component, message);
				}
		}

		// Each active rigidbody moves by its velocity, then its object is told of each active
		// collider that it has come within: OnTriggerEnter for a trigger, else OnCollisionEnter.
		static void Physics () {
			foreach (GameObject moving in objects.ToArray ()) {
				Rigidbody body = moving.GetComponent<Rigidbody> ();
				if (body == null || !moving.activeSelf)
					continue;
				moving.transform.position += body.velocity * Time.deltaTime;
				List<Collider> inside = new List<Collider> ();
				foreach (GameObject other in objects) {
					Collider collider = other.GetComponent<Collider> ();
					if (other != moving && other.activeSelf && collider != null && Vector3.Distance (moving.transform.position, other.transform.position) <= collider.radius)
						inside.Add (collider);
				}
				List<Collider> before = body.touching;
				body.touching = inside;
				foreach (Collider collider in inside) {
					if (before.Contains (collider))
						continue;
					foreach (Component component in moving.components.ToArray ())
						if (collider.isTrigger)
							Send (component, "OnTriggerEnter", collider);
						else
							Send (component, "OnCollisionEnter", new Collision { transform = collider.transform });
				}
			}
		}

		// Calls the method of that name, public or private, where the component's class has one.
		static void Send (Component component, string message, params object[] arguments) {
			Type type = component.GetType ();
			string key = type.FullName + "." + message;
			MethodInfo method;
			if (!methods.TryGetValue (key, out method)) {
				for (Type declaring = type; method == null && declaring != null; declaring = declaring.BaseType)
					method = declaring.GetMethod (message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				methods[key] = method;
			}
			if (method == null)
				return;
			try {
				method.Invoke (component, arguments);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}
	}
}
