/*
 * A Unity level-select screen for a time or lap mode, drawn each GUI pass with immediate-mode GUI
 * and laid out in an 800x480 reference space that GetWidth and GetHeight scale to the real screen.
 * Start loads every texture and button style from Resources and computes the layout rects once.
 * OnGUI draws either the menu (two level buttons, a back button and star rows read from
 * PlayerPrefs) or, after a level is picked, a loading screen for that level. Picking an unlocked
 * level saves the choice, then shows the interstitial requested in Awake if it has loaded. The
 * level scene loads one second after the ad-completed event fires, or at once when no ad is ready.
 */
using UnityEngine;
using System;

public class levemenuetime : MonoBehaviour
{
	/// <summary>
	/// Start overwrites these from Resources, so any textures assigned in the Inspector are
	/// replaced.
	/// </summary>
	public Texture2D bg,loading, beattime, beattime1,deafeat,loadingtext,loadingdistance,leveltext,splash,leveltext1,distance1,distance,gametype,gametype1;
	/// <summary>
	/// Start rebuilds this as two entries: index 1 is drawn for earned slots and index 0 for the
	/// rest.
	/// </summary>
	public Texture2D[] star;
	public AudioClip btnsound;
	/// <summary>
	/// Start sets only the background textures of these styles; other style settings come from the
	/// Inspector.
	/// </summary>
	public GUIStyle level1, level2, back,locklevel,taptexture;
	/// <summary>
	/// Computed once in Start from the screen size at that moment; they are not recomputed later.
	/// </summary>
	public Rect backbtnRect, level1Rect, level2Rect,leveltextRect,leveltext1Rect;
	/// <summary>
	/// levelnumber picks the scene to load and the loading-screen art; timeorplay is 1 or 2 for the
	/// two loading layouts, and any other value draws neither.
	/// </summary>
	public int levelnumber, timeorplay;
	/// <summary>
	/// islocked is scratch state overwritten for each level button; isloading switches OnGUI from
	/// the menu to the loading screen; istap enables a full-screen tap button.
	/// </summary>
	public bool islocked,isloading, istap;
	/// <summary>
	/// Must be assigned in the Inspector, since Awake dereferences it before anything else runs.
	/// </summary>
	public MoodyGoogleAdmobScript AdManager;



	void Awake()
	{

		// Requesting here gives the interstitial time to load while the player browses; if it
		// isn't ready at click time, createlevelitem loads the level directly.
		AdManager.RequestInterstitial();

		Debug.Log ("You are inside level menu time");
	}
	/// <summary>
	/// Handler for the ad manager's completion event; Invoke calls dothedance by its string name
	/// one second later, so renaming that method breaks this path without a compile error.
	/// </summary>
	public void onAdCompletion(object source, System.EventArgs args)
	{
		print("TEST AD Completion");
		Invoke("dothedance",1);
	}
	// Use this for initialization
	void Start ()
	{
		// Subscribed in Start, which runs after Awake, so the request is already pending when the
		// handler attaches.
		AdManager.onIntAdCompleted += onAdCompletion;


		star = new Texture2D[2];
		islocked = false;
		isloading = false;
		istap = false;

		// The key is "timeorlap"; an unset key returns 0, and then neither loading-screen branch
		// draws its mode textures.
		timeorplay = PlayerPrefs.GetInt("timeorlap");

		// Level 1 is marked unlocked every time this screen starts, so its playable button always
		// appears.
		PlayerPrefs.SetInt("lockedtimelevel1",1);

		// Sound pref 1 plays and 2 pauses the attached AudioSource; any other value, including
		// unset 0, leaves it as configured.
		if(PlayerPrefs.GetInt("sound") == 1)
		{
			audio.Play();
		}
		if(PlayerPrefs.GetInt("sound") ==2)
		{
			audio.Pause();
		}

		// bg and loading share the same "splash" asset, so the menu and loading screen have the
		// same backdrop.
		bg = (Texture2D)Resources.Load("splash");
		leveltext = (Texture2D)Resources.Load("location");
		leveltext1 = (Texture2D)Resources.Load("select_location");

		star[0] = (Texture2D)Resources.Load("star");
		star[1] = (Texture2D)Resources.Load("star_f");

		loading = (Texture2D)Resources.Load("splash");

		loadingtext = (Texture2D)Resources.Load("loading");
		loadingdistance = (Texture2D)Resources.Load("distance_");
		beattime = (Texture2D)Resources.Load("beat_the_time");
		beattime1 = (Texture2D)Resources.Load("beat_the_time2");
		deafeat = (Texture2D)Resources.Load("defeat");
		distance = (Texture2D)Resources.Load("3300m");
		distance1 = (Texture2D)Resources.Load("6000m");

		gametype = (Texture2D)Resources.Load("lapplay 1");
		gametype1 = (Texture2D)Resources.Load("timeplay 1");
		splash = (Texture2D)Resources.Load("splash_img");

		// Used only by the full-screen tap button that appears when istap is true.
		taptexture.normal.background = (Texture2D)Resources.Load("bar");

		level1.normal.background = (Texture2D)Resources.Load("level1");
		level1.hover.background = (Texture2D)Resources.Load("level1_f");
		level1.active.background = (Texture2D)Resources.Load("level1_f");
		
		level2.normal.background = (Texture2D)Resources.Load("level2");
		level2.hover.background = (Texture2D)Resources.Load("level2_f");
		level2.active.background = (Texture2D)Resources.Load("level2_f");

		locklevel.normal.background = (Texture2D)Resources.Load("levellock");
		locklevel.hover.background = (Texture2D)Resources.Load("levellock");
		locklevel.active.background = (Texture2D)Resources.Load("levellock");

		back.normal.background = (Texture2D)Resources.Load("back");
		back.hover.background = (Texture2D)Resources.Load("back_f");
		back.active.background = (Texture2D)Resources.Load("back_f");

		// Example on a 1600x960 screen: GetWidth(90) is 180 and GetHeight(55) is 110, so the back
		// button covers the top-left 180x110 pixels.
		backbtnRect = new Rect(GetWidth(0), GetHeight(0), GetWidth(90), GetHeight(55));
		
		// The two level buttons sit side by side, spanning x 100 to 350 and 450 to 700 in
		// reference units.
		level1Rect = new Rect(GetWidth(100), GetHeight(170), GetWidth(250), GetHeight(220));
		level2Rect = new Rect(GetWidth(450), GetHeight(170), GetWidth(250), GetHeight(220));

		leveltextRect = new Rect (GetWidth (100),GetHeight(55),GetWidth(150),GetHeight(50));

		leveltext1Rect = new Rect (GetWidth (100),GetHeight(120),GetWidth(110),GetHeight(15));
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// The two isloading checks are separate ifs, so when a click inside the menu block sets
	/// isloading, the loading screen is also drawn in the same call.
	/// </summary>
	public void OnGUI()
	{
	

		if(!isloading)
		{
			
			GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),bg);
			
			GUI.DrawTexture(leveltextRect,leveltext);

			GUI.DrawTexture(leveltext1Rect,leveltext1);

			drawstar();
			drawstar1();

			// Each click schedules another delayed load of the settings scene; the menu keeps
			// drawing during the one-second wait.
			if(GUI.Button(backbtnRect,string.Empty,back))
			{	
				audio.PlayOneShot(btnsound);
				Invoke("dothedance1",1);
			}
			
			// The lock state for both levels is reread from PlayerPrefs on every GUI pass, so an
			// unlock saved elsewhere shows up immediately.
			createlevelitem(1, level1Rect, level1);
			createlevelitem(2, level2Rect, level2);
		}
		if(isloading)
		{
			// Drawn back to front: backdrop first, then level-specific art, then the shared splash
			// band and labels.
			GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),loading);	

			if(levelnumber ==1)
			{
				GUI.DrawTexture(new Rect(GetWidth(110),GetHeight(407),GetWidth(70),GetHeight(20)),distance);

				if(timeorplay==1)
				{
					GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype1);
					GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(150),GetHeight(20)),beattime);
				}
				
				else if(timeorplay==2)
				{
					GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype);
					GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(130),GetHeight(20)),deafeat);
				}

				drawstarlevel();
			}

			if(levelnumber==2)
			{
				drawstarlevel1();

				if(timeorplay==1)
				{
					GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype1);
					GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(150),GetHeight(20)),beattime1);
				}
				
				else if(timeorplay==2)
				{
					GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype);
					GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(130),GetHeight(20)),deafeat);
				}
				
				GUI.DrawTexture(new Rect(GetWidth(110),GetHeight(407),GetWidth(70),GetHeight(20)),distance1);
				
			}


			GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(180),GetWidth(800),GetHeight(210)),splash);
			GUI.DrawTexture(new Rect(GetWidth(34),GetHeight(404),GetWidth(70),GetHeight(20)),loadingdistance);
			GUI.DrawTexture(new Rect(GetWidth(665),GetHeight(404),GetWidth(85),GetHeight(25)),loadingtext);

		}

		// istap becomes true only through loadingwait; it then lays a full-screen button over
		// everything, and a tap loads the level scene directly.
		if(istap)
		{
			if(GUI.Button(new Rect(GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),string.Empty, taptexture))
			{	
				dothedance();
			}
		}

	}

	/// <summary>
	/// A level counts as unlocked only when "lockedtimelevel"+levelno equals 1. Example: for level
	/// 2 with the key unset, GetInt returns 0, so the lock style is drawn instead. Clicking an
	/// unlocked button sets levelnumber and isloading, saves the choice under "loadlevel", plays
	/// the click sound and then either shows the ad or loads the scene.
	/// </summary>
	public void createlevelitem(int levelno, Rect levelrect, GUIStyle btn)
	{
		if(PlayerPrefs.GetInt("lockedtimelevel" + levelno) == 1)
		{
			islocked = false;
		}
		else
		{
			islocked = true;
		}

		if(!islocked && GUI.Button(levelrect,string.Empty,btn))
		{
			levelnumber = levelno;
			isloading = true;

			PlayerPrefs.SetInt("loadlevel",levelno);
			// Saved before the ad or scene load starts, so the next scene can read "loadlevel".
			PlayerPrefs.Save();

			audio.PlayOneShot(btnsound);
			Debug.Log ("Showing Ad now");
			// When the ad shows, the scene load waits for onAdCompletion; otherwise the level
			// loads in this same GUI call.
			if(AdManager.interstitial.IsLoaded())
			{
				AdManager.ShowInterstitial();
			}
			else
			{
				dothedance();
			}
		}
		
		// A locked level still gets a button so the lock graphic is drawn, but clicking it does
		// nothing.
		if(islocked && GUI.Button(levelrect,string.Empty,locklevel))
		{
			
		}
	}
	
	/// <summary>
	/// Menu star row under level 1: five slots 25 reference units apart from x 225 at y 400. Only
	/// the values 5, 3 and 1 of "level1timestars" are recognised. Example: 3 draws slots 225, 250
	/// and 275 with star[1] and slots 300 and 325 with star[0]; 2, 4 or unset all fall to the last
	/// branch.
	/// </summary>
	public void drawstar()
	{
		if(PlayerPrefs.GetInt("level1timestars")==5)
		{
			GUI.DrawTexture(new Rect(GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
		}
		
		else if(PlayerPrefs.GetInt("level1timestars")==3)
		{
			GUI.DrawTexture(new Rect(GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
		}
		else if(PlayerPrefs.GetInt("level1timestars")==1)
		{
			GUI.DrawTexture(new Rect(GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
		}
		
		else
		{
			GUI.DrawTexture(new Rect(GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
		}
	}

	/// <summary>
	/// Same rule as drawstar, read from "level2timestars" and placed under level 2 at x 575 to 675.
	/// </summary>
	public void drawstar1()
	{
		if(PlayerPrefs.GetInt("level2timestars")==5)
		{
			GUI.DrawTexture(new Rect(GetWidth(575), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(600), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(625), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(650), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(675), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
		}
		
		else if(PlayerPrefs.GetInt("level2timestars")==3)
		{
			GUI.DrawTexture(new Rect(GetWidth(575), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(600), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(625), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(650), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(675), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
		}
		
		
		else if(PlayerPrefs.GetInt("level2timestars")==1)
		{
			GUI.DrawTexture(new Rect(GetWidth(575), GetHeight(400), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(600), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(625), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(650), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(675), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			
		}
		
		else
		{
			GUI.DrawTexture(new Rect(GetWidth(575), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(600), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(625), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(650), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(675), GetHeight(400), GetWidth (20), GetHeight(25)),star[0]);
		}
	}

	/// <summary>
	/// Loading-screen star row for level 2: five slots 30 units apart from x 230 at y 110, with the
	/// same 5/3/1 mapping as the menu rows.
	/// </summary>
	public void drawstarlevel1()
	{
		if(PlayerPrefs.GetInt("level2timestars")==5)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
		}
		
		else if(PlayerPrefs.GetInt("level2timestars")==3)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
		}
		
		
		else if(PlayerPrefs.GetInt("level2timestars")==1)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			
		}
		
		else
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
		}
	}

	/// <summary>
	/// Loading-screen star row for level 1, read from "level1timestars" with the same positions and
	/// mapping as drawstarlevel1.
	/// </summary>
	public void drawstarlevel()
	{
		if(PlayerPrefs.GetInt("level1timestars")==5)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
		}
		
		else if(PlayerPrefs.GetInt("level1timestars")==3)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
		}
		
		
		else if(PlayerPrefs.GetInt("level1timestars")==1)
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[1]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			
		}
		
		else
		{
			GUI.DrawTexture(new Rect(GetWidth(230), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(260), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(320), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
			GUI.DrawTexture(new Rect(GetWidth(350), GetHeight(110), GetWidth (20), GetHeight(25)),star[0]);
		}
	}

	/// <summary>
	/// Builds the scene name from levelnumber: levelnumber 2 loads "S4_Level2". Reached after the
	/// ad finishes, from the tap button, or when no ad was loaded. The scene must be in the build
	/// settings for loading by name to work.
	/// </summary>
	public void dothedance()
	{
		Application.LoadLevel("S4_Level" + levelnumber);
	}
	/// <summary>
	/// Scheduled from the back button with a one-second delay, giving the click sound time to play.
	/// </summary>
	public void dothedance1()
	{
		Application.LoadLevel("S6_Levelsetting");
	}

	/// <summary>
	/// Sets only the flag; OnGUI picks it up on its next pass and shows the tap overlay.
	/// </summary>
	public void loadingwait()
	{
		istap = true;
	}

	/// <summary>
	/// Maps a y value in the 480-high reference layout to pixels and truncates toward zero.
	/// Example: 240 on a 1080-high screen gives 50 percent, so 540.
	/// </summary>
	private int GetHeight(float value)
	{
		float percent = (value * 100.0f) / 480;
		return (int)(Screen.height * percent / 100.0f);
	}
	
	/// <summary>
	/// Maps an x value in the 800-wide reference layout to pixels. Example: 400 on a 1920-wide
	/// screen gives 50 percent, so 960.
	/// </summary>
	private int GetWidth(float value)
	{
		float percent = (value * 100.0f) / 800;
		return (int)(Screen.width * percent / 100.0f);
	}
}
