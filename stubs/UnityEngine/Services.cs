// Stand-in for the Unity engine: input, screen, time, saved preferences, logging and the application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public enum KeyCode { Escape, Z }

	public struct Touch {
		public Vector2 position;
	}

	// What the host holds down: keys, touches (screen points, bottom-left origin) and the tilt.
	public static class Input {
		public static HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		public static List<Touch> touches = new List<Touch> ();
		public static Vector3 acceleration;

		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch (int index) { return touches[index]; }
	}

	public static class Screen {
		public const int width = 800;
		public const int height = 480;
	}

	public static class Time {
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1;
	}

	// Kept as text; Save writes PlayerPrefs.txt in the working directory, read back at first use.
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static SortedDictionary<string, string> values;

		static SortedDictionary<string, string> Values {
			get {
				if (values == null) {
					values = new SortedDictionary<string, string> ();
					if (File.Exists (file))
						foreach (string line in File.ReadAllLines (file))
							values[line.Substring (0, line.IndexOf ('='))] = line.Substring (line.IndexOf ('=') + 1);
				}
				return values;
			}
		}

		public static int GetInt (string key) {
			string value;
			int number;
			return Values.TryGetValue (key, out value) && int.TryParse (value, out number) ? number : 0;
		}

		public static void SetInt (string key, int value) { Values[key] = value.ToString (); }
		public static void SetString (string key, string value) { Values[key] = value; }
		public static void DeleteAll () { values = new SortedDictionary<string, string> (); }
		public static void Save () { File.WriteAllLines (file, Lines ()); }
		public static IEnumerable<string> Lines () { return Values.Select (pair => pair.Key + "=" + pair.Value); }
	}

	public static class Debug {
		public static void Log (object message) { Console.Error.WriteLine (message); }
		public static void LogWarning (object message) { Console.Error.WriteLine (message); }
	}

	public static class Application {
		public static string loadedLevelName;

		// Takes effect at the end of the frame.
		public static void LoadLevel (string name) {
			Engine.pending = name;
		}

		public static void OpenURL (string url) {
			Engine.output.WriteLine ("open " + url);
		}

		public static void Quit () {
			Engine.output.WriteLine ("quit");
			Engine.quit = true;
		}
	}
}
