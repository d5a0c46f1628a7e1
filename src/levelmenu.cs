/*
 * Runs a two-level selection screen with Unity's immediate-mode GUI, then shows a loading card for
 * the chosen level and switches scenes. Start reads settings from PlayerPrefs, loads textures from
 * Resources and builds the button rectangles. OnGUI runs every GUI event and draws either the menu
 * or the loading card, depending on isloading. A level click stores the choice, sets isloading and
 * then either shows an interstitial ad or loads the scene at once. When the ad manager raises its
 * completion event, onAdCompletion schedules the same scene load. All positions are authored on an
 * 800x480 canvas and scaled to the real screen by GetWidth and GetHeight.
 */
using UnityEngine;
using System;

public class levelmenu : MonoBehaviour
{
    public Texture2D bg;
    public Texture2D loading;
    public Texture2D beattime;
    public Texture2D beattime1;
    public Texture2D deafeat;
    public Texture2D loadingtext;
    public Texture2D loadingdistance;
    public Texture2D leveltext;
    public Texture2D splash;
    public Texture2D leveltext1;
    public Texture2D distance1;
    public Texture2D distance; 
    public Texture2D gametype;
    public Texture2D gametype1;
    /// <summary>
    /// Start replaces this with a new two-entry array, so Inspector values are dropped. Entry 1 is
    /// drawn for each counted star and entry 0 for the rest.
    /// </summary>
    public Texture2D[] star;
    public AudioClip btnsound;
    public GUIStyle level1;
    public GUIStyle level2;
    public GUIStyle back;
    public GUIStyle locklevel;
    
    public GUIStyle taptexture;
 
    public Rect backbtnRect;
    public Rect level1Rect;
    public Rect level2Rect;
    public Rect leveltextRect;
    public Rect leveltext1Rect;
    	
    /// <summary>
    /// Set by createlevelitem before any scene load. dothedance appends it to the scene name, so it
    /// must hold 1 or 2 by then.
    /// </summary>
    public int levelnumber;
    /// <summary>
    /// Selects the loading-card captions. Value 1 draws gametype1 with a beattime texture, value 2
    /// draws gametype with deafeat, and any other value draws neither.
    /// </summary>
    public int timeorplay;
   	
    /// <summary>
    /// Shared scratch flag that each createlevelitem call overwrites. After one OnGUI pass it only
    /// reflects the last level drawn.
    /// </summary>
    public bool islocked;
    /// <summary>
    /// Once true it is never reset here, so the menu stays hidden until the scene changes.
    /// </summary>
    public bool isloading;
    /// <summary>
    /// Set only by loadingwait. While true, OnGUI adds a full-screen tap button that loads the
    /// level.
    /// </summary>
    public bool istap;
    public MoodyGoogleAdmobScript AdManager;
  
         
	/// <summary>
	/// Requests the interstitial in Awake, before Start runs, which gives it time to load before
	/// the player can click a level.
	/// </summary>
	void Awake () {

    AdManager.RequestInterstitial();
		print("You are inside level menu");
	}


    /// <summary>
    /// Handler for AdManager.onIntAdCompleted. It loads the level one second later through Invoke,
    /// which finds the method by its string name, so renaming dothedance breaks this path without a
    /// compile error.
    /// </summary>
    public void onAdCompletion(object source, EventArgs args)
    {
        print("TEST AD Completion");
        Invoke("dothedance", 1f);
    }

    void Start () {
        // Subscribes to the ad manager's completion event; without this an ad that has been shown
        // never leads to a scene load.
        AdManager.onIntAdCompleted += onAdCompletion;

    	star = new Texture2D[2];
    	islocked=false;
	isloading=false;
	istap=false;
	// The key read here is "timeorlap". A key that was never set returns 0, which matches neither
	// caption branch in OnGUI.
	timeorplay=PlayerPrefs.GetInt("timeorlap");

		// Level 1 is always unlocked, because createlevelitem treats a stored 1 as unlocked. Other
		// levels stay locked until some other code writes their key.
		PlayerPrefs.SetInt("lockedlevel1",1);

		// A sound setting of 1 plays this object's AudioSource and 2 pauses it. Any other value,
		// including an unset key (0), leaves it as it is.
		if(PlayerPrefs.GetInt("sound")==1){
			audio.Play();
		}
		if(PlayerPrefs.GetInt("sound")==2){
			audio.Pause();
		}

		// Each cast to Texture2D turns whatever Resources.Load returns into the field value, so a
		// resource with this name that is not a texture throws here.
		bg =(Texture2D)Resources.Load("splash");
		leveltext=(Texture2D)Resources.Load("location");
		leveltext1=(Texture2D)Resources.Load("select_location");
    	star[0]=(Texture2D)Resources.Load("star");
    	star[1]=(Texture2D)Resources.Load("star_f");

		loading=(Texture2D)Resources.Load("splash");
		loadingtext=(Texture2D)Resources.Load("loading");
		loadingdistance=(Texture2D)Resources.Load("distance_");

		beattime=(Texture2D)Resources.Load("beat_the_time");
		beattime1=(Texture2D)Resources.Load("beat_the_time2");
		deafeat=(Texture2D)Resources.Load("defeat" );
		distance=(Texture2D)Resources.Load("3300m");
		distance1=(Texture2D)Resources.Load("6000m");
		gametype=(Texture2D)Resources.Load("lapplay 1");
		gametype1=(Texture2D)Resources.Load("timeplay 1");

		splash=(Texture2D)Resources.Load("splash_img");

		// Start writes the backgrounds of the Inspector-supplied GUIStyles, so textures set on
		// these styles in the editor are replaced at run time.
		taptexture.normal.background=(Texture2D)Resources.Load("bar");



		level1.normal.background=(Texture2D)Resources.Load("level1");
		level1.hover.background=(Texture2D)Resources.Load("level1_f");
	    level1.active.background=(Texture2D)Resources.Load("level1_f");

	    level2.normal.background=(Texture2D)Resources.Load("level2");
		level2.hover.background=(Texture2D)Resources.Load("level2_f");
	    level2.active.background=(Texture2D)Resources.Load("level2_f");

    	locklevel.normal.background=(Texture2D)Resources.Load("levellock");
		locklevel.hover.background=(Texture2D)Resources.Load("levellock");
	    locklevel.active.background=(Texture2D)Resources.Load("levellock");


		back.normal.background=(Texture2D)Resources.Load("back");
		back.hover.background=(Texture2D)Resources.Load("back_f");
	    back.active.background=(Texture2D)Resources.Load("back_f");

	    // Rectangles are computed once, so a resolution change after Start keeps the old layout.
	    // On a 1280x720 screen level1Rect becomes x 160, y 255, width 400, height 330.
	    backbtnRect=new Rect(GetWidth(0),GetHeight(0),GetWidth(90),GetHeight(55));
    	level1Rect=new Rect(GetWidth(100),GetHeight(170),GetWidth(250),GetHeight(220));
    	level2Rect=new Rect(GetWidth(450),GetHeight(170),GetWidth(250),GetHeight(220));
		leveltextRect=new Rect(GetWidth(100),GetHeight(55),GetWidth(150),GetHeight(50));
		leveltext1Rect=new Rect(GetWidth(100),GetHeight(120),GetWidth(110),GetHeight(15));
	    
    	
    }

    void Update () {
    }
    /// <summary>
    /// Unity may call this several times per frame, once for layout and once for each input or
    /// repaint event. Buttons return true only on the event that completes a click.
    /// </summary>
    public void OnGUI(){

    	// Menu mode: background, captions, both star rows, back button and the two level buttons,
    	// drawn in that order so later items appear on top.
    	if(!isloading)
    	{

    		
    		//background
    		GUI.DrawTexture(new Rect (GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),bg);
    		GUI.DrawTexture(leveltextRect,leveltext);
    		GUI.DrawTexture(leveltext1Rect,leveltext1);

    		drawstar();
    		drawstar1();



    		    		// The scene change waits one second through Invoke while the menu keeps
    		    		// drawing, so every click in that second schedules one more load.
    		    		if(GUI.Button(backbtnRect,"",back))
    		{
                audio.PlayOneShot(btnsound);
                Invoke("dothedance1", 1f);
    		}
    		

    		// Each call reads that level's unlock key afresh, so a change to PlayerPrefs shows up
    		// on the next GUI pass.
    		createlevelitem(1,level1Rect,level1);
    		createlevelitem(2,level2Rect,level2);
    		
    	}
    	// Separate if, not else. When a click sets isloading during the menu pass, the loading
    	// card is drawn in that same call.
    	if(isloading)
    	{

    		
    		//background
    		GUI.DrawTexture(new Rect (GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),loading);
    		// Level 1 draws its distance texture and then its caption by mode. Level 2 draws its
    		// stars first and its distance texture last. They share the same rectangles, so the
    		// order changes nothing visible.
    		if(levelnumber==1)
    		{
    			GUI.DrawTexture(new Rect(GetWidth(110),GetHeight(407),GetWidth(70),GetHeight(20)),distance);
    			if(timeorplay==1)
    			{
    				GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype1);
    				GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(150),GetHeight(20)),beattime);
    				
    			}
    			if(timeorplay==2)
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
    			if(timeorplay==2)
    			{
    				GUI.DrawTexture(new Rect(GetWidth(39),GetHeight(40),GetWidth(190),GetHeight(40)),gametype);
    				GUI.DrawTexture(new Rect(GetWidth(45),GetHeight(110),GetWidth(130),GetHeight(20)),deafeat);
    				
    			}
    			

    			GUI.DrawTexture(new Rect(GetWidth(110),GetHeight(407),GetWidth(70),GetHeight(20)),distance1);

    		}


    		// Drawn after the level-specific items, so anything overlapping this strip between y
    		// 180 and 390 on the canvas would be hidden under it.
    		GUI.DrawTexture(new Rect (GetWidth(0),GetHeight(180),GetWidth(800),GetHeight(210)),splash);
    		GUI.DrawTexture(new Rect (GetWidth(34),GetHeight(404),GetWidth(70),GetHeight(20)),loadingdistance);
    		GUI.DrawTexture(new Rect (GetWidth(665),GetHeight(404),GetWidth(85),GetHeight(25)),loadingtext);
    		
    		
    	}

    	// Outside both mode branches, so the full-screen tap button is drawn last and covers
    	// whichever screen is showing.
    	if(istap)
    			{
    				if(GUI.Button(new Rect (GetWidth(0),GetHeight(0),GetWidth(800),GetHeight(480)),"",taptexture))
    				{
    					dothedance();
    				}
    			}
    }
	
	/// <summary>
	/// Draws one level button. A stored 1 under "lockedlevel"+levelno makes it clickable with its
	/// own style; any other value, including an unset key, draws the lock style instead.
	/// </summary>
	public void createlevelitem(int levelno,Rect levelrect, GUIStyle btn){

		if(PlayerPrefs.GetInt("lockedlevel"+levelno)==1)
		{
			islocked=false;
		}
		else
		{
			islocked=true;
		}
    	
    		
    		
    		if(!islocked)
    		{
    			
    			if(GUI.Button(levelrect,"",btn))
    			{
    				
    				// levelnumber is set before anything can call dothedance, because that method
    				// builds the scene name from it.
    				levelnumber=levelno;
    				isloading=true;
    				// The choice is written under "loadlevel" and saved right away, before the ad
    				// or the scene load.
    				PlayerPrefs.SetInt("loadlevel",levelno);
                    PlayerPrefs.Save();
    				audio.PlayOneShot(btnsound);


                    // Shows the ad only if it has finished loading; the load then waits for
                    // onAdCompletion. Otherwise the scene loads at once with no delay.
                    if(AdManager.interstitial.IsLoaded())
                    {
                        AdManager.ShowInterstitial();
                    }
                    else
                    {
                        dothedance();
                    }
   		}
    		}
    		// Uses the value of islocked just set above. The locked button's click handler is
    		// empty, so the click only consumes the mouse event.
    		if(islocked)
    		{
    			if(GUI.Button(levelrect,"",locklevel))
    			{
				}
    		}
    	}
    		



    	/// <summary>
    	/// Menu star row for level 1 at canvas x 225 to 325, 25 apart. A stored 5, 3 or 1 gives
    	/// that many star[1] textures from the left, and any other value, such as 2 or an unset 0,
    	/// gives five star[0] textures.
    	/// </summary>
    	public void drawstar()
    	{

    		if(PlayerPrefs.GetInt("level1stars")==5)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    		}
    		else if(PlayerPrefs.GetInt("level1stars")==3)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else if(PlayerPrefs.GetInt("level1stars")==1)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else
    		{
    			GUI.DrawTexture(new Rect (GetWidth(225),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(250),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(275),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(300),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(325),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		
    		
    	}
    	/// <summary>
    	/// Same rule as drawstar, reading "level2stars" and drawn at x 575 to 675 under the second
    	/// level button.
    	/// </summary>
    	public void drawstar1()
    	{
    			
    		if(PlayerPrefs.GetInt("level2stars")==5)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(575),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(600),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(625),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(650),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(675),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    		}
    		else if(PlayerPrefs.GetInt("level2stars")==3)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(575),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(600),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(625),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(650),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(675),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else if(PlayerPrefs.GetInt("level2stars")==1)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(575),GetHeight(400),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(600),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(625),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(650),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(675),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else
    		{
    			GUI.DrawTexture(new Rect (GetWidth(575),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(600),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(625),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(650),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(675),GetHeight(400),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		
    		
    	}

    	/// <summary>
    	/// Loading-card star row for level 2 at canvas x 230 to 350, 30 apart, using the same
    	/// 5/3/1/other rule as the menu rows.
    	/// </summary>
    	public void drawstarlevel1()
    	{
    		if(PlayerPrefs.GetInt("level2stars")==5)
    		{
    			
	    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
	    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
	    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
	    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
	    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    		}
    		else if(PlayerPrefs.GetInt("level2stars")==3)
    		{
    			
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else if(PlayerPrefs.GetInt("level2stars")==1)
    		{
    			
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else
    		{
    			
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		
    		
    		
    	}
    	/// <summary>
    	/// Loading-card star row for level 1, with the same positions and rule as drawstarlevel1
    	/// but reading "level1stars".
    	/// </summary>
    	public void drawstarlevel()
    	{	
    		if(PlayerPrefs.GetInt("level1stars")==5)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    		}
    		else if(PlayerPrefs.GetInt("level1stars")==3)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else if(PlayerPrefs.GetInt("level1stars")==1)
    		{
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[1]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		else
    		{
    			GUI.DrawTexture(new Rect (GetWidth(230),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(260),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(290),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(320),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    			GUI.DrawTexture(new Rect (GetWidth(350),GetHeight(110),GetWidth(20),GetHeight(25)),star[0]);
    		}
    		
    		
    		
    	}
    	/// <summary>
    	/// Builds the scene name from levelnumber; for example 2 loads "S4_Level2". The scene must
    	/// be in the build settings under that name.
    	/// </summary>
    	public void dothedance(){
        Application.LoadLevel("S4_Level"+levelnumber);
    }
     /// <summary>
     /// Target of the back button's delayed Invoke.
     /// </summary>
     public void dothedance1(){
        Application.LoadLevel("S6_Levelsetting");
    }
    	/// <summary>
    	/// Turns on the full-screen tap button drawn at the end of OnGUI.
    	/// </summary>
    	public void loadingwait()
	{
		istap=true;
	}

	  /// <summary>
	  /// Maps a y or height on the 480-high canvas to screen pixels, truncating toward zero. With
	  /// value 55 on a 720-high screen, 55*100/480 is about 11.458 percent, and 720 times that over
	  /// 100 is 82.5, which returns 82.
	  /// </summary>
	  private int GetHeight(float value)  
	{  

		float percent=(value*100/480);
		return (int)(Screen.height*percent/100);
	}
	
	/// <summary>
	/// Width counterpart on the 800-wide canvas. With value 250 on a 1280-wide screen, 250*100/800
	/// is 31.25 percent, and 1280*31.25/100 returns 400.
	/// </summary>
	private int GetWidth(float value)  
	{  

	    float percent=(value*100/800);
		return (int)(Screen.width*percent/100);
	}

    	
}
