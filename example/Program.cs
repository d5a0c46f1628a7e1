/*
 * Run registers the scene builders, sends engine output to the given writer, loads the scene and
 * runs one frame, then Commands reads lines until input ends or Engine.quit is set. The first word
 * of each line picks the command and the trimmed remainder is its argument; frames and wait step
 * the loop, while the input commands only set what later frames see.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: builds a scene, runs the engine's loop and reads commands, one a line, until the
/// end of input or until the game quits.
/// </summary>
public static class Program {
	public static void Main (string[] args) {
		Run (args.Length > 0 ? args[0] : "S1_MainMenu", Console.In, Console.Out);
	}

	public static void Run (string scene, TextReader input, TextWriter output) {
		Scenes.Register ();
		Engine.output = output;
		Engine.Start (scene);
		// The first frame runs Update and OnGUI, so a show straight after start already lists
		// drawn lines.
		Engine.Frame ();
		Commands (input, output);
	}

	public static void Commands (TextReader input, TextWriter output) {
		// Set again so that Commands also writes to the right place when called on its own.
		Engine.output = output;
		string line;
		while (!Engine.quit && (line = input.ReadLine ()) != null) {
			string[] word = line.Trim ().Split (' ');
			// For "key UpArrow", word[0] is "key" and rest is "UpArrow".
			string rest = line.Trim ().Substring (word[0].Length).Trim ();
			switch (word[0]) {
			case "frames":
				Frames (int.Parse (rest));
				break;
			case "wait":
				// Seconds to frames of 0.02 s each: "wait 1.5" gives 75 frames.
				Frames ((int)Math.Round (Number (rest) / 0.02f));
				break;
			case "click":
				Engine.Click (Number (word[1]), Number (word[2]));
				break;
			case "touch":
				Input.touches.Add (new Touch { position = new Vector2 (Number (word[1]), Number (word[2])) });
				break;
			case "release":
				Input.touches.Clear ();
				Input.keys.Clear ();
				break;
			case "tilt":
				Input.acceleration = new Vector3 (Number (rest), 0, 0);
				break;
			case "key":
				Input.keys.Add ((KeyCode)Enum.Parse (typeof (KeyCode), rest));
				break;
			case "move":
				GameObject target = GameObject.Find (rest);
				if (target == null)
					output.WriteLine ("no active object " + rest);
				else
					GameObject.Find ("Player").transform.position = target.transform.position;
				break;
			case "show":
				output.WriteLine ("scene " + Application.loadedLevelName);
				foreach (string drawn in GUI.drawn)
					output.WriteLine (drawn);
				break;
			case "prefs":
				foreach (string pref in PlayerPrefs.Lines ())
					output.WriteLine (pref);
				break;
			case "":
				break;
			default:
				output.WriteLine ("unknown command: " + line);
				break;
			}
		}
	}

	static void Frames (int count) {
		// Stops early once a frame quits the game.
		for (int i = 0; i < count && !Engine.quit; i++)
			Engine.Frame ();
	}

	static float Number (string text) {
		// Invariant culture, so "0.5" parses the same under any locale.
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}
