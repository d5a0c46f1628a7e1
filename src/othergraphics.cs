/*
 * Runs the in-race overlays: pause menu, failed screen and results screen, switched by public
 * static flags. Awake requests ads and shows the banner; Start subscribes onAdCompletion, resets
 * the static state and loads textures and the font. Update, once LevelManager.checkfinish and
 * score both hold, finds the player's place in carname and saves stars and unlocks to PlayerPrefs
 * chosen by "loadlevel" and "timeorlap". OnGUI shows a loaded interstitial before the failed or
 * passed screen until one ad completes; those screens and the pause menu use Time.timeScale and
 * reload the current or main menu scene through Invoke. GetWidth and GetHeight scale 800x480
 * layout coordinates to the screen.
 */
using UnityEngine;

public class othergraphics : MonoBehaviour {

	public Texture2D pausebg, levelcom, levelcomtext, levelpatteren;
	public Texture2D divide, gold, silver, copper, pausedtext,failedtext;
	
	public AudioClip btnsound;
	public GUIStyle restartbtn, menubtn, resumebtn, text;
	public Rect bgRect, pattrenRect,restartRect, menuRect, resumeRect, GroupRect;
	/// <summary>
	/// Static fields keep their values across scene loads, which is why Start clears them each time
	/// the scene starts.
	/// </summary>
	public static bool ispaused, istime, islap, isComplete;
	public static bool goldcup, silvercup, coppercup,isFailed;
	
	public bool score; 
	/// <summary>
	/// Start replaces it with four null entries; a null entry concatenated into a label draws as an
	/// empty string.
	/// </summary>
	public static string[] carname;
	public int postionofcar;
	//ads
	public MoodyGoogleAdmobScript AdsManager;
	/// <summary>
	/// Both start true and onAdCompletion clears both, so after one completed interstitial neither
	/// the failed nor the passed screen waits for another ad.
	/// </summary>
	bool checkFailed =true;
	bool checkPassed =true;
	
	/// <summary>
	/// Handler for AdsManager.onIntAdCompleted, subscribed in Start; one completion, e.g. after a
	/// failed race, also skips the ad before a later passed screen.
	/// </summary>
	public void onAdCompletion(object source,System.EventArgs args)
	{
		print("TEST AD Completion");
		checkFailed =false;
		checkPassed = false;
	}
	
	void Awake()
	{
		// load ads
		AdsManager.checkIntLoaded = true; 
		AdsManager.RequestBanner();
		AdsManager.RequestInterstitial();
		
		AdsManager.bannerView.Show();
	}																		
	
	void Start () {
		AdsManager.onIntAdCompleted += onAdCompletion;
		
		carname = new string[4];
		postionofcar = 0;
		isFailed=false;
		score = true;
		
		ispaused = false;
		istime = false;
		islap = false;
		isComplete = false;
		goldcup = false;
		silvercup = false;
		coppercup = false;
		// Time.timeScale is global and survives scene loads; the pause and failed screens set it
		// to 0, so a fresh start sets it back to 1.
		Time.timeScale = 1;
		
		pausebg = Resources.Load("splash") as Texture2D;
		levelcom = Resources.Load("level_cmplt_bg") as Texture2D; 
		levelcomtext = Resources.Load("lvlcmpltd") as Texture2D; 
		levelpatteren = Resources.Load("pattern") as Texture2D; 
		divide = Resources.Load("dividerhrz") as Texture2D; 
		gold = Resources.Load("gold") as Texture2D; 
		silver = Resources.Load("silver") as Texture2D; 
		copper =Resources.Load("copper") as Texture2D; 
		pausedtext = Resources.Load("paused") as Texture2D;
		failedtext = Resources.Load("failed") as Texture2D;
		
		text.normal.textColor = Color.white;
		// Font size follows screen width: 20 layout pixels become 32 on a 1280-wide screen.
		text.fontSize = GetWidth(20);
		text.font = Resources.Load("MyriadPro-Bold") as Font;
		text.fontStyle = FontStyle.BoldAndItalic;
		
		
		restartbtn.normal.background = Resources.Load("restart") as Texture2D;
		restartbtn.hover.background = Resources.Load("restart_f") as Texture2D;
		restartbtn.active.background = Resources.Load("restart_f") as Texture2D;
		
		menubtn.normal.background = Resources.Load("home 1") as Texture2D;
		menubtn.hover.background = Resources.Load("home_f 1") as Texture2D;
		menubtn.active.background = Resources.Load("home_f 1") as Texture2D;
		
		resumebtn.normal.background = Resources.Load("resume_f") as Texture2D;
		resumebtn.hover.background = Resources.Load("resume") as Texture2D;
		resumebtn.active.background = Resources.Load("resume") as Texture2D;
		
		// GetWidth(0) and GetHeight(0) both give 0, so the y here is 0 either way.
		bgRect = new Rect(GetWidth(0), GetWidth(0), GetWidth(800), GetHeight(480));
		pattrenRect = new Rect(GetWidth(0), GetWidth(0), GetWidth(800), GetHeight(480));
		restartRect = new Rect(GetWidth(355), GetHeight(289), GetWidth(190), GetHeight(55));
		menuRect = new Rect(GetWidth(260), GetHeight(180), GetWidth(190), GetHeight(55));
		resumeRect = new Rect(GetWidth(309), GetHeight(233), GetWidth(190), GetHeight(55));
		GroupRect = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	void Update () {
		Debug.Log("IsFailed : "+isFailed);
		Debug.Log("IsCompleted : "+isComplete);
		Debug.Log("checkFailed : "+checkFailed);
		Debug.Log("Check Passed  : "+checkPassed);
		
		// Stores the index of the player's row, "Player", in carname, which the results table ranks
		// from index 3 (1st) down to 0 (4th). It stays 0 until RankofCar has filled carname.
		if(LevelManager.checkfinish && score)
				{
					// If "Player" is absent, postionofcar keeps its previous value; if it appears
					// twice, the last index wins.
					for(int i=0;i<carname.Length;i++)
					{
						if(carname[i]=="Player")
						{
							postionofcar=i;
						}
					}
				}
		
		// In lap mode ("timeorlap" 2), indexes 1, 2 and 3 (3rd, 2nd and 1st) map to 1, 3 and 5
		// stars, and 4th place to none. Only 1st on level 1 writes "lockedlevel2".
		if(PlayerPrefs.GetInt("loadlevel")==1 && LevelManager.checkfinish == true && score == true && PlayerPrefs.GetInt("timeorlap")==2)
		{
			// Example: carname {"A","B","Player","C"} gives index 2, second place, so
			// "level1stars" becomes 3.
			if(postionofcar ==1)
			{
		   		PlayerPrefs.SetInt("level1stars", 1);
		 		PlayerPrefs.Save();
			}
			if(postionofcar ==2)
			{
		   		PlayerPrefs.SetInt("level1stars",3);
		 		PlayerPrefs.Save();
			}
			if(postionofcar ==3)
			{
		    	PlayerPrefs.SetInt("level1stars", 5);
		 		PlayerPrefs.Save();
		 		PlayerPrefs.SetInt("lockedlevel2", 1);
		 		PlayerPrefs.Save();
			}
		}
		
		// Level 2 uses the same place-to-stars mapping but writes no unlock key.
		if(PlayerPrefs.GetInt("loadlevel")==2 && LevelManager.checkfinish == true && score == true && PlayerPrefs.GetInt("timeorlap")==2)
		{
		   		if(postionofcar ==1)
				{
				PlayerPrefs.SetInt("level2stars", 1);
		 		PlayerPrefs.Save();
				}
				if(postionofcar ==2)
				{
				PlayerPrefs.SetInt("level2stars", 3);
		 		PlayerPrefs.Save();
				}
				if(postionofcar ==3)
				{
				PlayerPrefs.SetInt("level2stars", 5);
		 		PlayerPrefs.Save();
				}
		  }
		
		// Time mode ("timeorlap" 1) maps gold, silver and copper to 5, 3 and 1 stars, and gold on
		// level 1 sets "lockedtimelevel2"; if no cup flag is set, nothing is written.
		if(PlayerPrefs.GetInt("loadlevel")==1 && LevelManager.checkfinish == true && score == true &&  PlayerPrefs.GetInt("timeorlap")==1)
		{
			print("level1");
			if(goldcup == true)
			{
		   		PlayerPrefs.SetInt("level1timestars", 5);
		 		PlayerPrefs.Save();
		 		PlayerPrefs.SetInt("lockedtimelevel2", 1);
		 		PlayerPrefs.Save();
			}
			if(silvercup == true)
			{
		   		PlayerPrefs.SetInt("level1timestars", 3);
		 		PlayerPrefs.Save();
			}
			if(coppercup == true)
			{
		   		PlayerPrefs.SetInt("level1timestars", 1);
		 		PlayerPrefs.Save();
			}
			
			// Clearing score ends these writes and the rank search for the rest of the scene; the
			// lap blocks above leave score true, so they repeat each frame while checkfinish
			// holds.
			score = false;
		}
		if(PlayerPrefs.GetInt("loadlevel")==2 && LevelManager.checkfinish == true && score == true && PlayerPrefs.GetInt("timeorlap")==1)
		{
			print("level2");
			if(goldcup == true)
			{
		   		PlayerPrefs.SetInt("level2timestars", 5);
		 		PlayerPrefs.Save();
			}
			if(silvercup == true)
			{
		   		PlayerPrefs.SetInt("level2timestars", 3);
		 		PlayerPrefs.Save();
			}
			if(coppercup == true)
			{
		   		PlayerPrefs.SetInt("level2timestars", 1);
		 		PlayerPrefs.Save();
			}
			
			score = false;
		}
	}
	
	public void OnGUI () {
		
		
		if(isFailed==true)
		{
			// When no interstitial is loaded the failed screen draws at once instead of waiting.
			if(AdsManager.interstitial.IsLoaded())
			{
				if(checkFailed)
				{
					AdsManager.ShowInterstitial();
				}
				else 
					ShowFailedScreen();
			}
			else
				ShowFailedScreen();
		}
		
		if(isComplete==true)
		{
			if(AdsManager.interstitial.IsLoaded())
			{
				if(checkPassed)
				{
					AdsManager.ShowInterstitial();
				}
				else
					ShowPassedScreen();
			}
			else
				ShowPassedScreen();
		
		}
		// barcheck on playscreengraphics is cleared while paused and set back by each button
		// below.
		if(ispaused == true)
		{
			playscreengraphics.barcheck=false;
		 		GUI.BeginGroup(GroupRect);
	 			// Set on every GUI call while paused, which freezes physics, Update timing and
	 			// Invoke.
	 			Time.timeScale = 0f;
				GUI.DrawTexture(bgRect, pausebg);
	 			GUI.DrawTexture(new Rect(GetWidth(275), GetHeight(70), GetWidth(250),GetHeight(50)),pausedtext);
				// timeScale returns to 1 before Invoke because Invoke counts scaled time and would
				// never fire at 0.
				if(GUI.Button(restartRect,"",restartbtn))
		  		{
					playscreengraphics.barcheck=true;
		       		Time.timeScale = 1f;
					ispaused=false;
					audio.PlayOneShot(btnsound);
					audio.volume=1f;
					Invoke("restartwait",1);
		  		}
		 		if(GUI.Button(menuRect,"",menubtn))
		  		{
		      		Time.timeScale = 1f;
					playscreengraphics.barcheck=true;
					ispaused=false;
					audio.PlayOneShot(btnsound);
			  		audio.volume=1f;
					Invoke("mainmenuwait",1);
				}
				if(GUI.Button(resumeRect,"",resumebtn))
		  		{
		      		Time.timeScale = 1f;
		      		audio.PlayOneShot(btnsound);
		      		audio.volume=5f;
		      		playscreengraphics.barcheck=true;
					ispaused =false;
		  		}
		 GUI.EndGroup();
	    }
	}
	
	void ShowFailedScreen()
	{
		// Both components must sit on this GameObject; they stay disabled until the scene reloads
		// and recreates them.
		gameObject.GetComponent<touchscreen>().enabled=false; 
		gameObject.GetComponent<playscreengraphics>().enabled=false; 
		GUI.DrawTexture(bgRect, pausebg);
		GUI.DrawTexture(new Rect(GetWidth(300), GetHeight(100), GetWidth(200),GetHeight(50)),failedtext);
		// The buttons below restore timeScale to 1 before Invoke so the delayed scene load can
		// run.
		Time.timeScale=0f;
		if(GUI.Button(new Rect(GetWidth(300),GetHeight(200), GetWidth(170), GetHeight(50)),"",restartbtn))
		{
			Time.timeScale = 1f;
			isFailed=false;
			audio.PlayOneShot(btnsound);
			Invoke("restartwait",1);
		}
		if(GUI.Button(new Rect(GetWidth(332),GetHeight(250), GetWidth(170), GetHeight(50)),"",menubtn))
		{
			Time.timeScale = 1f;
			audio.PlayOneShot(btnsound);
			audio.volume=1f;
			isFailed=false;
			Invoke("mainmenuwait",1);
		}
		
	}
	
	void ShowPassedScreen()
	{
		if(isComplete)
		{
			GUI.BeginGroup(GroupRect);
			GUI.DrawTexture(bgRect, levelcom);
		   
			// Lap results list carname from index 3 down to 0 with fixed ranks and fixed points
			// 2500, 2000, 1200 and 600, not LevelManager.points.
			if(islap)
			{
				GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(190), GetWidth(1),GetHeight(200)),divide);
			   	GUI.DrawTexture(new Rect(GetWidth(510), GetHeight(190), GetWidth(1),GetHeight(200)),divide);
			   
				GUI.Label(new Rect(GetWidth(365), GetHeight(145),GetWidth(90), GetHeight(40)),"RANK",text);
				GUI.Label(new Rect(GetWidth(170), GetHeight(145),GetWidth(90), GetHeight(40)),"NAME",text);
				GUI.Label(new Rect(GetWidth(580), GetHeight(145),GetWidth(90), GetHeight(40)),"POINTS",text);
				
				GUI.Label(new Rect(GetWidth(170), GetHeight(205),GetWidth(100), GetHeight(40)),""+carname[3],text);
				GUI.Label(new Rect(GetWidth(390), GetHeight(205),GetWidth(100), GetHeight(40)),"1",text);
				GUI.Label(new Rect(GetWidth(580), GetHeight(205),GetWidth(100), GetHeight(40)),"2500",text);
			
			 
				GUI.Label(new Rect(GetWidth(170), GetHeight(245),GetWidth(100), GetHeight(40)),""+carname[2],text);
				GUI.Label(new Rect(GetWidth(390), GetHeight(245),GetWidth(100), GetHeight(40)),"2",text);
				GUI.Label(new Rect(GetWidth(580), GetHeight(245),GetWidth(100), GetHeight(40)),"2000",text);
				
				GUI.Label(new Rect(GetWidth(170), GetHeight(285),GetWidth(100), GetHeight(40)),""+carname[1],text);
				GUI.Label(new Rect(GetWidth(390), GetHeight(285),GetWidth(100), GetHeight(40)),"3",text);
				GUI.Label(new Rect(GetWidth(580), GetHeight(285),GetWidth(100), GetHeight(40)),"1200",text);
			
			
				GUI.Label(new Rect(GetWidth(170), GetHeight(325),GetWidth(100), GetHeight(40)),""+carname[0],text);
				GUI.Label(new Rect(GetWidth(390), GetHeight(325),GetWidth(100), GetHeight(40)),"4",text);
				GUI.Label(new Rect(GetWidth(580), GetHeight(325),GetWidth(100), GetHeight(40)),"600",text);
			
			}
			// Each cup block draws the same divider and POINTS label, so if more than one cup flag
			// is set their drawings overlap.
			if(istime)
			{
				if(goldcup)
				{
					GUI.DrawTexture(new Rect(GetWidth(450), GetHeight(190), GetWidth(1),GetHeight(200)),divide);
					GUI.Label(new Rect(GetWidth(520), GetHeight(140),GetWidth(90), GetHeight(40)),"POINTS",text);
					GUI.DrawTexture(new Rect(GetWidth(220), GetHeight(170), GetWidth(140),GetHeight(160)), gold);
					GUI.Label(new Rect(GetWidth(210), GetHeight(350), GetWidth(160), GetHeight(40)), "You Got Gold Cup", text);
					GUI.Label(new Rect(GetWidth(530), GetHeight(260),GetWidth(100), GetHeight(40)),""+LevelManager.points,text);
				}
				if(silvercup)
				{
					GUI.DrawTexture(new Rect(GetWidth(450), GetHeight(190), GetWidth(1),GetHeight(200)),divide);
					GUI.Label(new Rect(GetWidth(520), GetHeight(140),GetWidth(90), GetHeight(40)),"POINTS",text);
					GUI.DrawTexture(new Rect(GetWidth(220), GetHeight(170), GetWidth(140),GetHeight(160)), silver);
					GUI.Label(new Rect(GetWidth(210), GetHeight(350), GetWidth(160), GetHeight(40)), "You Got Silver Cup", text);
					GUI.Label(new Rect(GetWidth(530), GetHeight(260),GetWidth(100), GetHeight(40)),""+LevelManager.points,text);
				}
				if(coppercup)
				{
					GUI.DrawTexture(new Rect(GetWidth(450), GetHeight(190), GetWidth(1),GetHeight(200)),divide);
					GUI.Label(new Rect(GetWidth(520), GetHeight(140),GetWidth(90), GetHeight(40)),"POINTS",text);
					GUI.DrawTexture(new Rect(GetWidth(220), GetHeight(170), GetWidth(140),GetHeight(160)), copper);
					GUI.Label(new Rect(GetWidth(210), GetHeight(350), GetWidth(160), GetHeight(40)),"You Got Copper Cup", text);
					GUI.Label(new Rect(GetWidth(530), GetHeight(260),GetWidth(100), GetHeight(40)),""+LevelManager.points,text);
				}
				}
		 		// Outside the islap and istime blocks, so both modes get these buttons; this
		 		// screen leaves timeScale untouched, so Invoke fires after one second.
		 		if(GUI.Button(new Rect(GetWidth(670),GetHeight(390), GetWidth(90), GetHeight(40)),"",restartbtn))
		  		{   
					islap=false;
					istime=false;
					isComplete=false;
					audio.PlayOneShot(btnsound);
					Invoke("restartwait",1);
		  		}
		 		if(GUI.Button(new Rect(GetWidth(560), GetHeight(390), GetWidth(90),GetHeight(40)),"",menubtn))
		  		{
					islap=false;
					istime=false;
					isComplete=false;
					audio.PlayOneShot(btnsound);
					audio.volume=1f;
					Invoke("mainmenuwait",1);
				}
			GUI.EndGroup();
		}
	}
	public void restartwait()
	{
		// Reloading by name reruns Awake and Start, which resets the static flags and carname.
		Application.LoadLevel(Application.loadedLevelName);
	}
	public void mainmenuwait()
	{
			Application.LoadLevel("S1_MainMenu");
	}
	
	/// <summary>
	/// Same scaling as the main menu, e.g. GetHeight(289) on a 960-high screen gives 578.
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
