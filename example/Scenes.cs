/*
 * Register fills Engine.scenes with one builder per scene name; loading a scene runs its builder,
 * and Awake and Start come only after the whole scene exists. Each menu scene is one object with
 * an AudioSource, the menu script and a click clip, some with the ad script beside it. Race lays
 * out both levels on one circular track, differing by waypoint count and the level2 flag.
 */
using System;
using UnityEngine;

/// <summary>
/// The game's scenes as the host builds them: the objects, their scripts and the values that
/// Unity's inspector would set. Distances are in metres; waypoints stand 5 apart round a loop.
/// </summary>
public static class Scenes {
	/// <summary>
	/// Must run before Engine.Start, which looks each scene up by name; registering again replaces
	/// the builders.
	/// </summary>
	public static void Register () {
		Engine.scenes["S1_MainMenu"] = MainMenu;
		Engine.scenes["S2_CarSelect"] = CarSelect;
		Engine.scenes["S6_Levelsetting"] = () => Menu<levelsetting> ("levelsetting").btnsound = Click ();
		Engine.scenes["S3_Levelmenu"] = () => { levelmenu menu = Menu<levelmenu> ("levelmenu"); menu.btnsound = Click (); menu.AdManager = Ads (menu); };
		Engine.scenes["S7_Levelmenutime"] = () => { levemenuetime menu = Menu<levemenuetime> ("levemenuetime"); menu.btnsound = Click (); menu.AdManager = Ads (menu); };
		Engine.scenes["S4_Level1"] = () => Race (654, false);
		Engine.scenes["S4_Level2"] = () => Race (1408, true);
	}

	static AudioClip Click () {
		return new AudioClip { name = "click" };
	}

	/// <summary>
	/// The ad script goes on the owner's own object, beside the menu script.
	/// </summary>
	static MoodyGoogleAdmobScript Ads (Component owner) {
		return owner.gameObject.AddComponent<MoodyGoogleAdmobScript> ();
	}

	/// <summary>
	/// Every menu object also gets an AudioSource, so the script's audio property finds one.
	/// </summary>
	static T Menu<T> (string name) where T : MonoBehaviour, new () {
		GameObject menu = new GameObject (name);
		menu.AddComponent<AudioSource> ();
		return menu.AddComponent<T> ();
	}

	static void MainMenu () {
		mainmenu menu = Menu<mainmenu> ("mainmenu");
		menu.btnsound = Click ();
		menu.AdManager = Ads (menu);
	}

	static void CarSelect () {
		Menu<CarSelection> ("CarSelection").btnsound = Click ();
		// Empty objects that only carry the tags car1 and car2.
		new GameObject ("car1").tag = "car1";
		new GameObject ("car2").tag = "car2";
		new GameObject ("stage").AddComponent<stagerotation> ();
	}

	static GameObject Place (string name, string tag, Vector3 position) {
		GameObject placed = new GameObject (name);
		placed.tag = tag;
		placed.transform.position = position;
		return placed;
	}

	static GameObject Sphere (string name, string tag, Vector3 position, float radius, bool trigger) {
		GameObject placed = Place (name, tag, position);
		Collider collider = placed.AddComponent<Collider> ();
		collider.radius = radius;
		collider.isTrigger = trigger;
		return placed;
	}

	// A loop of waypoints "1" to "count" with the checkpoints, the player's car and three rivals
	// on the grid just before waypoint 1, all facing it.
	static void Race (int count, bool level2) {
		Func<float, Vector3> around = index => {
			// The circumference is count times 5, so whole indices stand 5 m apart with index 1 at
			// angle 0; with 654 waypoints the radius is about 520.4 m and around(1) is (520.4, 0,
			// 0). Fractional indices fall between waypoints.
			double angle = 2 * Math.PI * (index - 1) / count, radius = count * 5 / (2 * Math.PI);
			return new Vector3 ((float)(radius * Math.Cos (angle)), 0, (float)(radius * Math.Sin (angle)));
		};
		// Built first, so that LevelManager and RankofCar update before othergraphics reads the
		// cups and the final order.
		GameObject manager = new GameObject ("GameManager");
		manager.AddComponent<Intialcount> ();
		manager.AddComponent<LevelManager> ().gametimes = new int[] { 60, 90 };
		manager.AddComponent<Timer> ();
		manager.AddComponent<RankofCar> ();
		manager.AddComponent<backcollider> ();
		if (level2) {
			manager.AddComponent<tags> ();
			manager.AddComponent<level2carcollider> ();
			// Three markers beside waypoint 1, at x offsets of -3, 0 and 3.
			for (int i = 1; i <= 3; i++)
				Place ("GameObject" + i, "Untagged", around (1) + new Vector3 (3 * i - 6, 0, 0));
		}
		Transform last = null;
		// In level 2 only waypoint 1 keeps its number as a tag, but all stay named by number for
		// GameObject.Find; last ends as waypoint count and is handed to the distance scripts
		// below.
		for (int i = 1; i <= count; i++)
			last = Sphere ("" + i, level2 && i > 1 ? "Untagged" : "" + i, around (i), 2, true).transform;
		// i * count / 6 is integer division before the 0.5 is added: with 654 waypoints the points
		// sit at 109.5, 218.5, 327.5, 436.5 and 545.5, each halfway between two waypoints.
		for (int i = 1; i <= 5; i++)
			Sphere ("point" + i, "point", around (i * count / 6 + 0.5f), 2, true);
		// lapcomplete lies between waypoints count-5 and count-4, finish between 1 and 2.
		Sphere ("lapcomplete", "lapcomplete", around (count - 4.5f), 2, true);
		Sphere ("finish", "finish", around (1.5f), 2, true);
		Sphere ("road", "road", Vector3.zero, 50, false);
		// Not a trigger, so a rigidbody reaching it gets OnCollisionEnter rather than
		// OnTriggerEnter.
		Sphere ("car2collider", "car2collider", around (10.5f), 1, false);
		Place ("backcollider", "Untagged", around (count - 2));

		// Half a waypoint before waypoint 1; the rivals stand 3 m to either side of it in x, the
		// third also 3.5 m back in z.
		Vector3 grid = around (0.5f);
		GameObject car = Place ("Player", "Car", grid);
		car.AddComponent<Rigidbody> ();
		car.AddComponent<Drivetrain> ();
		car.AddComponent<DashBoard> ();
		touchscreen touch = car.AddComponent<touchscreen> ();
		touch.Brakebtn = new Texture2D ("brake");
		touch.BrakebtnActive = new Texture2D ("brake_f");
		touch.Boostbtn = new Texture2D ("boost");
		touch.BoostbtnActive = new Texture2D ("boost_f");
		car.AddComponent<playscreengraphics> ();
		car.AddComponent<AudioSource> ();
		othergraphics other = car.AddComponent<othergraphics> ();
		other.btnsound = Click ();
		other.AdsManager = Ads (other);
		car.AddComponent<lapManager> ();
		car.AddComponent<playercar> ().lastWaypoint = last;
		car.AddComponent<roadcollider> ();
		car.AddComponent<caldistance> ().lastWaypoint = last;

		GameObject rival = Place ("Opponent1", "car1", grid + new Vector3 (3, 0, 0));
		rival.AddComponent<Rigidbody> ();
		rival.AddComponent<car1dist> ().lastWaypoint = last;
		rival.AddComponent<car1stucks> ();
		// Speeds in metres a second, each rival one slower than the one before: 30, 29 and 28.
		rival.AddComponent<Car1AI> ().speed = 30;
		rival.AddComponent<othercar> ();
		rival = Place ("Opponent2", "car2", grid + new Vector3 (-3, 0, 0));
		rival.AddComponent<Rigidbody> ();
		rival.AddComponent<car2dist> ().lastWaypoint = last;
		rival.AddComponent<Car2stuck> ();
		rival.AddComponent<Car2AI> ().speed = 29;
		rival = Place ("Opponent3", "car3", grid + new Vector3 (3, 0, -3.5f));
		rival.AddComponent<Rigidbody> ();
		rival.AddComponent<car3dist> ().lastWaypoint = last;
		rival.AddComponent<Car3stuck> ();
		rival.AddComponent<AICarScript> ().speed = 28;

		// The intro sweep takes 3 seconds.
		cameramovment sweep = Place ("Intro Camera", "Untagged", grid).AddComponent<cameramovment> ();
		// Both markers lie 20 m along x and 10 m up from the grid, 3 m apart in z.
		sweep.startMarker = Place ("startMarker", "Untagged", grid + new Vector3 (20, 10, -20)).transform;
		sweep.endMarker = Place ("endMarker", "Untagged", grid + new Vector3 (20, 10, -17)).transform;
		Place ("Camera Main", "Untagged", grid).AddComponent<Camera> ();
	}
}
