using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The game's state is static, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the example's scenes with its commands: each test starts from an empty PlayerPrefs.
/// </summary>
static class Game {
	// What the scripts log to standard error.
	public static StringWriter log;

	// One lap as a player would drive it: waypoint 1, the five points and lapcomplete.
	public const string Lap = "move 1\nframes 1\nmove point1\nframes 1\nmove point2\nframes 1\nmove point3\nframes 1\n" +
		"move point4\nframes 1\nmove point5\nframes 1\nmove lapcomplete\nframes 1\nwait 1.1";
	public const string Finish = "move 1\nframes 1\nmove finish\nframes 3\nshow";

	// prefs: "key=value key=value".
	public static string Start (string scene, string prefs = "") {
		PlayerPrefs.DeleteAll ();
		foreach (string pref in prefs.Split (' ', StringSplitOptions.RemoveEmptyEntries))
			PlayerPrefs.SetInt (pref.Split ('=')[0], int.Parse (pref.Split ('=')[1]));
		log = new StringWriter ();
		Console.SetError (log);
		StringWriter output = new StringWriter ();
		Program.Run (scene, new StringReader (""), output);
		return output.ToString ();
	}

	public static string Do (params string[] commands) {
		StringWriter output = new StringWriter ();
		Program.Commands (new StringReader (string.Join ("\n", commands)), output);
		return output.ToString ();
	}

	public static void Go () {
		while (!Intialcount.goforrace)
			Engine.Frame ();
	}

	public static int Count (string text, string part) {
		return Regex.Matches (text, Regex.Escape (part)).Count;
	}

	public static int Speed (string shown) {
		MatchCollection speeds = Regex.Matches (shown, @"label (\d+)Km");
		return int.Parse (speeds[speeds.Count - 1].Groups[1].Value);
	}

	public static Transform Find (string name) {
		return GameObject.Find (name).transform;
	}
}
