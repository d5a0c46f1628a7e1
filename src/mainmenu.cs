/*
 * Draws the main menu and a quit confirmation with immediate-mode GUI, scaling every rectangle
 * from an 800x480 layout to the current screen. Awake requests a banner and an interstitial ad and
 * shows the banner. Start settles the music state from PlayerPrefs "sound" and loads all button
 * textures from Resources. The flags ismain and isQuit choose which panel OnGUI draws: Escape in
 * Update and the quit button switch to the quit panel, and its no button switches back. Play waits
 * one second through Invoke before dothedance loads the car selection scene, which gives the click
 * sound that second.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {

	
	/// <summary>
	/// Awake dereferences this and its bannerView right after RequestBanner returns, so it must be
	/// assigned before the scene starts.
	/// </summary>
	public MoodyGoogleAdmobScript AdManager;
	public Texture2D bg, quitbg, quittext;
	public GUIStyle noads;
	public AudioClip btnsound;
	public GUIStyle play, more, rate, quit;
	public GUIStyle musicon, musicoff;
	public GUIStyle yes, no;
	public Rect playRect, moreRect, rateRect, musicRect, quitRect;
	public Rect yesRect, noRect, GroupRect;
	/// <summary>
	/// musicoffcheck true means music is off; its inspector value only matters the first time,
	/// before "sound" has been saved.
	/// </summary>
	public bool isQuit, musicoffcheck;
	/// <summary>
	/// Static, so it outlives this scene; the music buttons here set it true after turning music on
	/// and false after turning it off.
	/// </summary>
	public static bool musiconoff; 
	public bool ismain;
	
	void Awake() {
		// load ads
		AdManager.checkIntLoaded = true; 
		AdManager.RequestBanner();
		AdManager.RequestInterstitial();
		
		AdManager.bannerView.Show();
		
	}
	
	
	
	// Use this for initialization
	void Start () {
		// The inspector value of musicoffcheck is saved to "sound" only while nothing is saved yet,
		// so the choice of an earlier session decides the starting state.
		if(musicoffcheck == true && PlayerPrefs.GetInt("sound") == 0)
	       {	
			PlayerPrefs.SetInt("sound",2);
			PlayerPrefs.Save();	
		}
		if(musicoffcheck == false && PlayerPrefs.GetInt("sound") == 0)
	       {	
			PlayerPrefs.SetInt("sound",1);
			PlayerPrefs.Save();	
		}
		
		// PlayerPrefs "sound" is 1 or 2 at this point; off pauses the music, as the music button does.
		if(PlayerPrefs.GetInt("sound") == 1)
		{
			musicoffcheck = false;
		}
		if(PlayerPrefs.GetInt("sound")==2)
		{
			musicoffcheck = true;
			// Pause rather than Stop, so the music button's Play call later resumes the clip.
			this.audio.Pause();
		}
		ismain = true;
		isQuit = false;
		bg = Resources.Load("splash2") as Texture2D;
		quitbg=Resources.Load("splash") as Texture2D;
		quittext = Resources.Load("quit 1") as Texture2D;
		play.normal.background = Resources.Load("play 1") as Texture2D;
		play.hover.background = Resources.Load("play_f 1") as Texture2D;
		play.active.background = Resources.Load("play_f 1") as Texture2D;
		
		more.normal.background = Resources.Load("more") as Texture2D;
		more.hover.background = Resources.Load("more_f") as Texture2D;
		more.active.background = Resources.Load("more_f") as Texture2D;
		
		rate.normal.background = Resources.Load("rateus") as Texture2D;
		rate.hover.background = Resources.Load("rateus_f") as Texture2D;
		rate.active.background = Resources.Load("rateus_f") as Texture2D;
		
		musicon.normal.background = Resources.Load("music") as Texture2D;
		musicon.hover.background = Resources.Load("music_f") as Texture2D;
		musicon.active.background = Resources.Load("music_f") as Texture2D;
		
		musicoff.normal.background = Resources.Load("music_f") as Texture2D;
		musicoff.hover.background = Resources.Load("music") as Texture2D;
		musicoff.active.background = Resources.Load("music") as Texture2D;
		
		quit.normal.background = Resources.Load("quit") as Texture2D;
		quit.hover.background = Resources.Load("quit_f") as Texture2D;
		quit.active.background = Resources.Load("quit_f") as Texture2D;
		
		yes.normal.background = Resources.Load("yes") as Texture2D;
		yes.hover.background = Resources.Load("yes_f") as Texture2D;
		yes.active.background = Resources.Load("yes_f") as Texture2D;
		
		no.normal.background = Resources.Load("no") as Texture2D;
		no.hover.background = Resources.Load("no_f") as Texture2D;
		no.active.background = Resources.Load("no_f") as Texture2D;
			
		// Computed once from the screen size, e.g. on 1600x960 GetWidth(263) is 526 and
		// GetHeight(90) is 180; a later resolution change keeps these values.
		playRect = new Rect(GetWidth(0), GetHeight(90), GetWidth(263), GetHeight(55));
		rateRect = new Rect(GetWidth(0), GetHeight(285), GetWidth(218), GetHeight(55));
		musicRect = new Rect(GetWidth(0), GetHeight(154), GetWidth(229), GetHeight(55));
		quitRect = new Rect(GetWidth(0), GetHeight(350), GetWidth(230), GetHeight(55));
		moreRect = new Rect(GetWidth(0), GetHeight(219), GetWidth(213), GetHeight(55));
		yesRect = new Rect(GetWidth(300), GetHeight(200), GetWidth(160), GetHeight(50));
		noRect = new Rect(GetWidth(325), GetHeight(253), GetWidth(160), GetHeight(50));
		
		// A full-screen group keeps coordinates inside it equal to screen coordinates.
		GroupRect = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
	
		// GetKey stays true on every frame the key is held, so these flags are set again each
		// frame; Unity also maps the Android back key to Escape.
		if (Input.GetKey(KeyCode.Escape))
	    {
			
			isQuit = true;
			ismain = false;
		} 
	}
	
	
	public void OnGUI()
	{
		if(ismain)
		{
		GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),bg);
		
	       // Placed by screen fractions instead of the 800x480 helpers, e.g. x at 86% of the
	       // width.
	       if(GUI.Button(new Rect(Screen.width*0.86f,Screen.height*0.05f,Screen.width*0.1f,Screen.height*0.12f),"",noads))
	      {
		  }
	      if(GUI.Button(playRect,"",play))
		  {
			audio.PlayOneShot(btnsound);
			Invoke("dothedance",1);
		  }
 	      if(GUI.Button(moreRect,"",more))
		  {
			audio.PlayOneShot(btnsound);
			Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
		  }
	      if(GUI.Button(rateRect,"",rate))
		  {
			audio.PlayOneShot(btnsound);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.CarRacing");
		  }
			
		
	      // musicoffcheck is tested before GUI.Button, so the && skips the button that does not
	      // match the current music state.
	      if(musicoffcheck==false && GUI.Button(musicRect,"",musicon))
		  {
			musicoffcheck = true;
			this.audio.Pause();
			PlayerPrefs.SetInt("sound",2);
			PlayerPrefs.Save();
			musiconoff = false;
		  }
	 	  if(musicoffcheck==true && GUI.Button(musicRect,"",musicoff))
		  {
			musicoffcheck = false;
			this.audio.Play();
			PlayerPrefs.SetInt("sound",1);
			PlayerPrefs.Save();
			musiconoff = true;
		  }
	      if(GUI.Button(quitRect,"",quit))
		  {
			audio.PlayOneShot(btnsound);
			isQuit = true;
			ismain = false;
		  }
		}
	       // Outside the ismain block, so the quit panel draws whenever isQuit is set.
	       if(isQuit)
	      {
		  GUI.BeginGroup(GroupRect);
		  GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),quitbg);
	   	  GUI.DrawTexture(new Rect(GetWidth(250),GetHeight(90),GetWidth(300),GetHeight(40)),quittext);
	   	  if(GUI.Button(yesRect,"",yes))
		  {
			// Application.Quit has no effect in the editor.
			Application.Quit();
		  }
	 	 if(GUI.Button(noRect,"",no))
		  {
			isQuit = false;
			ismain = true;
		  }
		 GUI.EndGroup();
	      }
	}
	public void dothedance () {
		Application.LoadLevel("S2_CarSelect");
	}
	
	/// <summary>
	/// Maps a y in the 480-high layout to pixels and truncates, e.g. 240 on a 720-high screen is
	/// 50%, giving 360.
	/// </summary>
	int GetHeight(float value) {
		
		float val;
		val = (value * 100) / 480;
		
		return (int)(Screen.height * val / 100);
	}
	 
	int GetWidth(float value) {
		
		float val;
		val = (value * 100) / 800;

		return (int)(Screen.width * val / 100);
	}
	
}
