/*
 * Plays the race scenes through command strings and checks the countdown, driving, rival cars,
 * rank, laps, scoring, pause and failure. Most tests call Game.Go after Game.Start, which runs
 * frames until Intialcount.goforrace is set, so later commands act on a live race. Prefs seed the
 * mode (timeorlap 1 for a time race, 2 for a lap race) and setlap for the lap count. Results are
 * read from labels, textures, static fields and stored stars.
 */
using UnityEngine;
using Xunit;

public class RaceTests {
	[Fact]
	public void CountdownFollowsTheSweepAndGoStartsTheRace () {
		Game.Start ("S4_Level2", "timeorlap=1 setlap=1");
		// Label 3 appears only after about 3 s. By 6.3 s the race has started, the Drivetrain is
		// on and GameObject1 is gone.
		Assert.DoesNotContain ("label 3 360", Game.Do ("wait 2.9", "show"));
		Assert.Contains ("label 3 360", Game.Do ("wait 0.2", "show"));
		Assert.Contains ("label 1 360", Game.Do ("wait 2.2", "show"));
		Assert.NotNull (GameObject.Find ("GameObject1"));
		Assert.False (GameObject.Find ("Player").GetComponent<Drivetrain> ().enabled);
		string race = Game.Do ("wait 1", "show");
		Assert.True (Intialcount.goforrace);
		Assert.True (GameObject.Find ("Player").GetComponent<Drivetrain> ().enabled);
		Assert.Null (GameObject.Find ("GameObject1"));
		Assert.Contains ("texture km_bg", race);
		Assert.Contains ("label POINTS 0/6", race);
		Assert.Contains ("label TIME 00:02", Game.Do ("wait 2", "show"));
		// backcollider is present early in the race and gone once 80 more seconds pass.
		Assert.NotNull (GameObject.Find ("backcollider"));
		Game.Do ("wait 80");
		Assert.Null (GameObject.Find ("backcollider"));
	}

	[Fact]
	public void ThrottleBrakeTiltAndBoostDriveTheCar () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Go ();
		Assert.True (Game.Speed (Game.Do ("wait 3", "show")) > 0);
		// A touch at 100 100 brakes the car to speed 0 and shows brake_f.
		Assert.Equal (0, Game.Speed (Game.Do ("touch 100 100", "wait 3", "show")));
		Assert.Contains ("texture brake_f", Game.Do ("show"));
		// Tilt 0.5 turns the car toward positive x, and its velocity keeps to its heading.
		Game.Do ("release", "wait 2", "tilt 0.5", "wait 1");
		Transform car = Game.Find ("Player");
		Assert.True (car.forward.x > 0.1f);
		Assert.True (Vector3.Distance (car.rigidbody.velocity.normalized, car.forward) < 0.001f);
		// Speed tops out at 180; Z boosts above that, and a touch at 650 100 adds more.
		int top = Game.Speed (Game.Do ("tilt 0", "wait 10", "show"));
		Assert.Equal (180, top);
		int boosted = Game.Speed (Game.Do ("key Z", "wait 1", "show"));
		Assert.True (boosted > top);
		Assert.True (Game.Speed (Game.Do ("release", "touch 650 100", "wait 1", "show")) > boosted);
	}

	[Fact]
	public void RivalsDriveTheWaypointsAndResetWhenStuck () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Do ("wait 7");
		// The carNdist distances are static; all three after 12 s must beat the first rival's
		// distance at 7 s.
		double first = car1dist.distance;
		Game.Do ("wait 5");
		Assert.True (car1dist.distance > first && car2dist.distance > first && car3dist.distance > first);
		Vector3 before = Game.Find ("Opponent3").position;
		// Car1AI.reset is cleared within a frame without moving Opponent3 far. AICarScript.reset
		// puts it back 0.1 to 6 units, onto its currentWaypoint or the one before.
		Car1AI.reset = true;
		Game.Do ("frames 1");
		Assert.False (Car1AI.reset);
		Assert.True (Vector3.Distance (before, Game.Find ("Opponent3").position) < 1);
		AICarScript.reset = true;
		Game.Do ("frames 1");
		Assert.False (AICarScript.reset);
		Vector3 back = Game.Find ("Opponent3").position;
		Assert.InRange (Vector3.Distance (before, back), 0.1f, 6);
		int passed = GameObject.Find ("Opponent3").GetComponent<car3dist> ().currentWaypoint;
		Assert.True (back == Game.Find ("" + passed).position || back == Game.Find ("" + (passed - 1)).position);

		Game.Start ("S4_Level1", "timeorlap=1 setlap=1");
		// Rivals are absent in a time race.
		Assert.Null (GameObject.Find ("Opponent1"));
	}

	[Fact]
	public void RankFollowsWaypointsPassed () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Go ();
		Assert.Contains ("label RANK 1/4", Game.Do ("move 1", "frames 1", "show"));
		// Holding the brake for 30 s lets every rival pass.
		Assert.Contains ("label RANK 4/4", Game.Do ("touch 100 100", "wait 30", "show"));
	}

	[Fact]
	public void LapsCountToSetlapBeforeTheFinishOpens () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=2");
		Game.Go ();
		// POINTS counts six checkpoints. Each Lap resets it and raises LAP, and finish appears
		// only after setlap laps.
		Assert.Contains ("label POINTS 1/6", Game.Do ("move 1", "frames 1", "move point1", "frames 1", "show"));
		string second = Game.Do (Game.Lap, "show");
		Assert.Contains ("label LAP 2/2", second);
		Assert.Contains ("label POINTS 0/6", second);
		Assert.NotNull (GameObject.Find ("point1"));
		Assert.Null (GameObject.Find ("finish"));
		Game.Do (Game.Lap);
		Assert.NotNull (GameObject.Find ("finish"));
		// Finishing shows the results, ends the race and turns off touch control.
		Assert.Contains ("texture level_cmplt_bg", Game.Do (Game.Finish));
		Assert.False (Intialcount.goforrace);
		Assert.False (GameObject.Find ("Player").GetComponent<touchscreen> ().enabled);
	}

	[Theory]
	[InlineData (0, "gold", 10, 5)]
	[InlineData (60, "silver", 5, 3)]
	[InlineData (90, "copper", 2, 1)]
	public void TimeRaceCupFollowsTheTime (int wait, string cup, int pointsasecond, int stars) {
		// The wait before the lap picks the cup. Points are the timer times the cup's rate, so 45
		// s at rate 5 gives 225. Five stars set lockedtimelevel2, while 3 or 1 star leave it at 0.
		Game.Start ("S4_Level1", "timeorlap=1 setlap=1 loadlevel=1");
		Game.Go ();
		string results = Game.Do ("wait " + wait, Game.Lap, Game.Finish);
		Assert.Contains ("texture " + cup, results);
		Assert.Equal ((int)(Timer.time * pointsasecond), LevelManager.points);
		Assert.Contains ("label " + LevelManager.points + " 530,260", results);
		Assert.Equal (stars, PlayerPrefs.GetInt ("level1timestars"));
		Assert.Equal (stars == 5 ? 1 : 0, PlayerPrefs.GetInt ("lockedtimelevel2"));
	}

	[Fact]
	public void PauseFreezesThenResumesRestartsOrLeaves () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Go ();
		// The button at 40 30 pauses the race. Then 400 260 resumes, 400 310 restarts and 300 200
		// leaves for the main menu.
		Assert.Contains ("texture paused", Game.Do ("wait 1", "click 40 30", "frames 2", "show"));
		Vector3 paused = Game.Find ("Player").position;
		Game.Do ("wait 1");
		Assert.True (paused == Game.Find ("Player").position);
		Assert.Contains ("button pause", Game.Do ("click 400 260", "frames 2", "show"));
		Assert.True (paused != Game.Find ("Player").position);
		Assert.Contains ("scene S4_Level1", Game.Do ("click 40 30", "frames 2", "click 400 310", "wait 1.1"));
		Game.Go ();
		Assert.Contains ("scene S1_MainMenu", Game.Do ("click 40 30", "frames 2", "click 300 200", "wait 1.1"));
	}

	[Fact]
	public void TouchingTheRoadFailsTheRace () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Go ();
		// Driving onto road fails the race, shows an interstitial and sets timeScale to 0.
		string failed = Game.Do ("move road", "frames 3", "show");
		Assert.Contains ("ad network: interstitial shown", Game.log.ToString ());
		Assert.Contains ("texture failed", failed);
		Assert.Equal (0, Time.timeScale);
		Assert.Contains ("scene S4_Level1", Game.Do ("click 380 220", "wait 1.1"));
		Game.Go ();
		Assert.Contains ("scene S1_MainMenu", Game.Do ("move road", "frames 3", "click 400 270", "wait 1.1"));
	}

	[Fact]
	public void LapRaceStarsFollowTheFinishingPlace () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1 loadlevel=1");
		Game.Go ();
		// Finishing without delay puts the Player label at y 205, earns 5 stars and unlocks track
		// 2 in the menu. Braking for 125 s first lands at y 325 and stores nothing.
		Assert.Contains ("label Player 170,205", Game.Do (Game.Lap, Game.Finish));
		Assert.Equal (5, PlayerPrefs.GetInt ("level1stars"));
		Assert.Equal (1, PlayerPrefs.GetInt ("lockedlevel2"));
		Application.LoadLevel ("S3_Levelmenu");
		string menu = Game.Do ("frames 2", "show");
		Assert.Equal (5, Game.Count (menu, "texture star_f"));
		Assert.Contains ("button level2 450,170", menu);

		Game.Start ("S4_Level1", "timeorlap=2 setlap=1 loadlevel=1");
		Game.Go ();
		Assert.Contains ("label Player 170,325", Game.Do ("touch 100 100", "wait 125", "release", Game.Lap, Game.Finish));
		Assert.Equal (0, PlayerPrefs.GetInt ("level1stars"));
		Assert.Equal (0, PlayerPrefs.GetInt ("lockedlevel2"));
	}

	[Fact]
	public void CaldistanceAddsTheGapsBetweenTriggers () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		// The expected value is the straight-line distance from 654 to 1 plus the distance from 1
		// to point1.
		double expected = Vector3.Distance (Game.Find ("654").position, Game.Find ("1").position) + Vector3.Distance (Game.Find ("1").position, Game.Find ("point1").position);
		string shown = Game.Do ("move 1", "frames 1", "move point1", "frames 1", "show");
		Assert.Equal (expected, caldistance.distance, 3);
		Assert.Contains ("label " + caldistance.distance + " 202,200", shown);
	}

	[Fact]
	public void OnlyTheFirstRivalReportsHittingCar2collider () {
		Game.Start ("S4_Level1", "timeorlap=2 setlap=1");
		Game.Do ("wait 9");
		// Only one rival's collision line is expected after 9 s.
		Assert.Equal (1, Game.Count (Game.log.ToString (), "car 2 collide with car 1"));
	}
}
