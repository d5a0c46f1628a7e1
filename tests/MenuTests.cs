/*
 * Drives the menu scenes through command strings and checks the drawn output, the scenes loaded
 * and the PlayerPrefs stored. Each test begins with Game.Start, which clears PlayerPrefs and seeds
 * any given integers, then sends clicks, keys and waits through Game.Do. A scene load shows up as
 * a "scene" output line after a wait of just over a second.
 */
using UnityEngine;
using Xunit;

public class MenuTests {
	[Fact]
	public void MainMenuOpensLinksSwitchesMusicAndQuits () {
		Game.Start ("S1_MainMenu");
		// Game.log holds standard error, where Debug.Log writes, so the ad callbacks logged at
		// scene start can be read here.
		Assert.Contains ("HandleAdLoaded event received.", Game.log.ToString ());
		Assert.Contains ("ad network: banner shown", Game.log.ToString ());
		Assert.Contains ("open https://play.google.com/store/apps/dev?id=", Game.Do ("click 100 240", "frames 1"));
		Assert.Contains ("open https://play.google.com/store/apps/details?id=com.example.CarRacing", Game.Do ("click 100 300", "frames 1"));
		// The music button toggles: one click stores sound 2 and shows music_f, and the next click
		// restores 1.
		Assert.Contains ("button music_f 0,153", Game.Do ("click 100 170", "frames 1", "show"));
		Assert.Equal (2, PlayerPrefs.GetInt ("sound"));
		Assert.Contains ("button music 0,153", Game.Do ("click 100 170", "frames 2", "show"));
		Assert.Equal (1, PlayerPrefs.GetInt ("sound"));

		// Escape raises the quit dialog; release lets go of the key before the dialog's buttons
		// are clicked.
		Assert.Contains ("texture quit 1", Game.Do ("key Escape", "frames 1", "show"));
		Assert.Contains ("button play 1", Game.Do ("release", "click 400 270", "frames 2", "show"));
		// Application.Quit writes quit as the final output line.
		Assert.EndsWith ("quit\n", Game.Do ("click 100 370", "frames 1", "click 350 220", "frames 1", "show"));
		Game.Start ("S1_MainMenu");
		Assert.Contains ("scene S2_CarSelect", Game.Do ("click 100 110", "wait 1.1"));
	}

	[Fact]
	public void CarSelectOffersOnlyTheFirstCar () {
		Game.Start ("S2_CarSelect");
		// The arrow at 720 260 selects car 2, which shows a lock instead of next; the arrow at 30
		// 260 returns to car 1.
		string second = Game.Do ("click 720 260", "frames 2", "show");
		Assert.Contains ("texture car_lock", second);
		Assert.DoesNotContain ("button next ", second);
		Assert.Equal (2, PlayerPrefs.GetInt ("carselect"));
		Assert.Contains ("button next ", Game.Do ("click 30 260", "frames 2", "show"));
		Assert.Equal (1, PlayerPrefs.GetInt ("carselect"));
		Assert.Contains ("scene S6_Levelsetting", Game.Do ("click 700 400", "wait 1.1"));
		Assert.Contains ("scene S2_CarSelect", Game.Do ("click 40 20", "wait 1.1"));
		Assert.Contains ("scene S1_MainMenu", Game.Do ("click 40 20", "wait 1.1"));
	}

	[Fact]
	public void RaceSettingsChooseLapsAndMode () {
		Game.Start ("S6_Levelsetting");
		Assert.Equal (1, PlayerPrefs.GetInt ("setlap"));
		// The buttons at x 600 and 510 cycle setlap through 1, 2 and 4 in opposite directions: 600
		// goes 1 to 2 to 4 to 1, and 510 goes 1 to 4 to 2.
		Assert.Contains ("texture 4 545,355", Game.Do ("click 510 370", "frames 2", "show"));
		Assert.Equal (4, PlayerPrefs.GetInt ("setlap"));
		Game.Do ("click 600 370", "frames 2");
		Assert.Equal (1, PlayerPrefs.GetInt ("setlap"));
		Assert.Contains ("texture 2 545,355", Game.Do ("click 600 370", "frames 2", "show"));
		Assert.Equal (2, PlayerPrefs.GetInt ("setlap"));
		Assert.Contains ("texture 4 545,355", Game.Do ("click 600 370", "frames 2", "show"));
		Assert.Equal (4, PlayerPrefs.GetInt ("setlap"));
		Game.Do ("click 510 370", "frames 2");
		Assert.Equal (2, PlayerPrefs.GetInt ("setlap"));
		Assert.Contains ("scene S7_Levelmenutime", Game.Do ("click 230 270", "wait 1.1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("timeorlap"));
		Game.Start ("S6_Levelsetting");
		Assert.Contains ("scene S3_Levelmenu", Game.Do ("click 550 250", "wait 1.1"));
		Assert.Equal (2, PlayerPrefs.GetInt ("timeorlap"));
	}

	[Fact]
	public void TrackMenusShowLocksAndStarsThenLoadTheRace () {
		// The seeded prefs give track 1 three stars and leave track 2 locked, so clicking track 2
		// loads nothing.
		Game.Start ("S3_Levelmenu", "timeorlap=2 level1stars=3");
		string menu = Game.Do ("show");
		Assert.Equal (3, Game.Count (menu, "texture star_f"));
		Assert.Contains ("button levellock 450,170", menu);
		Assert.DoesNotContain ("scene S4", Game.Do ("click 550 300", "wait 1.1"));
		string loading = Game.Do ("click 200 300", "frames 1", "show");
		Assert.Contains ("texture defeat", loading);
		Assert.Contains ("texture loading", loading);
		Assert.Contains ("scene S4_Level1", Game.Do ("wait 1.1"));
		Assert.Equal (1, PlayerPrefs.GetInt ("loadlevel"));

		Game.Start ("S7_Levelmenutime", "timeorlap=1 lockedtimelevel2=1 level2timestars=5");
		Assert.Equal (5, Game.Count (Game.Do ("show"), "texture star_f"));
		Assert.Contains ("texture beat_the_time2", Game.Do ("click 550 300", "frames 1", "show"));
		Assert.Contains ("scene S4_Level2", Game.Do ("wait 1.1"));
		Assert.Equal (2, PlayerPrefs.GetInt ("loadlevel"));
	}

	[Fact]
	public void InterstitialCompletionLoadsTheRace () {
		Game.Start ("S3_Levelmenu", "timeorlap=2");
		Assert.Contains ("HandleInterstitialLoaded event received.", Game.log.ToString ());
		// An interstitial runs before the race. At 0.9 s it is too soon to load, the log must list
		// opened, closing, closed and completion in that order, and 0.2 s more loads the track.
		Assert.DoesNotContain ("scene", Game.Do ("click 200 300", "wait 0.9"));
		string events = Game.log.ToString ();
		int opened = events.IndexOf ("HandleInterstitialOpened"), closing = events.IndexOf ("HandleInterstitialClosing");
		int closed = events.IndexOf ("HandleInterstitialClosed"), completed = events.IndexOf ("TEST AD Completion");
		Assert.True (0 < opened && opened < closing && closing < closed && closed < completed);
		Assert.Contains ("scene S4_Level1", Game.Do ("wait 0.2"));
	}
}
