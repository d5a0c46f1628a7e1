/*
 * Runs a screen for picking a race mode and a lap count, drawn with immediate-mode GUI over an 800
 * by 480 reference layout that GetWidth and GetHeight scale to the real screen. The chosen count
 * is held as three bool flags, which the next and prev buttons in OnGUI rotate between. Update
 * turns the active flag into 1, 2 or 4 and saves it under "setlap" every frame. The time and lap
 * buttons save "timeorlap", clear Intialcount.goforrace and play a click sound, then load a scene
 * one second later through Invoke.
 */
using UnityEngine;


public class levelsetting : MonoBehaviour {
	/// <summary>
	/// Each state check tests all three flags, so any mix other than exactly one true draws no
	/// count label and saves no "setlap".
	/// </summary>
	public bool onee;
	public bool twoo;
	public bool threee;

	public Texture2D bg;
	public Texture2D popupbg;
	public Texture2D one;
	public Texture2D two;
	public Texture2D three;
	public Texture2D laptxt;
	public Texture2D timetxt;
	public Texture2D leveltxt;
	
	public AudioClip btnsound;
	
	public GUIStyle time,lap,prev,next,back;
	
	public Rect backbtnRect,lapRect,timeRect,nextRect,prevRect;									//RECT	
	
	/// <summary>
	/// Start always resets the count to the first state, so a count saved on an earlier visit is
	/// replaced by 1 on the first Update.
	/// </summary>
	void Start () {
		
			onee = true;
			twoo = false;
			threee = false;
		
		bg = (Texture2D)Resources.Load("splash");
		popupbg = (Texture2D)Resources.Load("time_lap_bg");
		one = (Texture2D)Resources.Load("1");
		two = (Texture2D)Resources.Load("2");
		three = (Texture2D)Resources.Load("4");
		laptxt = (Texture2D)Resources.Load("lapplay");
		timetxt = (Texture2D)Resources.Load("timeplay");
		leveltxt = (Texture2D)Resources.Load("leveltext");
	
		back.normal.background = (Texture2D)Resources.Load("back");
		back.hover.background = (Texture2D)Resources.Load("back_f");
		back.active.background = (Texture2D)Resources.Load("back_f");
		
		time.normal.background = (Texture2D)Resources.Load("time 1");
		time.hover.background = (Texture2D)Resources.Load("time_f");
		time.active.background = (Texture2D)Resources.Load("time_f");
		
		
		lap.normal.background = (Texture2D)Resources.Load("lap");
		lap.hover.background = (Texture2D)Resources.Load("lap_f");
		lap.active.background = (Texture2D)Resources.Load("lap_f");
		
		next.normal.background = (Texture2D)Resources.Load("right2");
		next.hover.background = (Texture2D)Resources.Load("right1_f");
		next.active.background = (Texture2D)Resources.Load("right1_f");
		
		prev.normal.background = (Texture2D)Resources.Load("left2");
		prev.hover.background = (Texture2D)Resources.Load("left1_f");
		prev.active.background = (Texture2D)Resources.Load("left1_f");
		
	//====================== BACKGROUND MUSIC CHECKING =======
		
		if(PlayerPrefs.GetInt("sound") == 1)
		{
			this.audio.Play();
		}
		if(PlayerPrefs.GetInt("sound") == 2)
		{
			this.audio.Pause();
		}
	
		
		// The button rects are built once from the screen size at start, while the textures drawn
		// in OnGUI are rescaled on every call.
		backbtnRect 	= new Rect(GetWidth(0), GetHeight(0) , GetWidth(90),GetHeight(55));
		lapRect 		= new Rect(GetWidth(495), GetHeight(210), GetWidth(120), GetHeight(100));
		timeRect 		= new Rect(GetWidth(175), GetHeight(210), GetWidth(120), GetHeight(130));
		nextRect 		= new Rect(GetWidth(590),GetHeight(355),GetWidth(20),GetHeight(35));
		prevRect 		= new Rect(GetWidth(500),GetHeight(355),GetWidth(20), GetHeight(35));
	}
	
	
	
	
	/// <summary>
	/// The matching value is written and saved on every frame, not only when the selection changes.
	/// </summary>
	void Update () {
	
	if(onee == true && twoo == false && threee == false){
			
			PlayerPrefs.SetInt("setlap",1);    
            PlayerPrefs.Save();
		}
		
		
		if(onee == false && twoo == true && threee == false){
			
			PlayerPrefs.SetInt("setlap",2);    
            PlayerPrefs.Save();
		}
		
		
		if(onee == false && twoo == false && threee == true){
			
			PlayerPrefs.SetInt("setlap",4);    
            PlayerPrefs.Save();
		}
	
	}
	
	
	
	
	
	
	
	
	
	
	public void OnGUI () {
	
		GUI.DrawTexture(new Rect(  GetWidth(0), GetHeight(0) , GetWidth(800) , GetHeight(480)) , bg);
		
		
		
		GUI.DrawTexture(new Rect(GetWidth(0),GetHeight(100),GetWidth(800),GetHeight(320)), popupbg);
		
		GUI.DrawTexture(new Rect(GetWidth(180),GetHeight(140),GetWidth(120),GetHeight(40)), timetxt);
		GUI.DrawTexture(new Rect(GetWidth(500),GetHeight(140),GetWidth(100),GetHeight(40)), laptxt);
		GUI.DrawTexture(new Rect(GetWidth(100),GetHeight(30),GetWidth(350),GetHeight(40)), leveltxt);  
		
		
		if (GUI.Button(timeRect,"", time))
		{
			
				PlayerPrefs.SetInt("timeorlap",1);    
            	PlayerPrefs.Save();
			
			// This static flag on another class is cleared before the race scene loads.
			Intialcount.goforrace = false;
			
			PlayerPrefs.Save();
			audio.PlayOneShot(btnsound);
			
			// The one-second delay lets the click sound play before the scene changes, and the
			// string must match a method name in this class.
			Invoke("dothedance1",1.0f);
		}
		
		
		if (GUI.Button(lapRect,"", lap)) 
		{
			
				PlayerPrefs.SetInt("timeorlap",2);    
            	PlayerPrefs.Save();
			
			Intialcount.goforrace = false;
			
			PlayerPrefs.Save();
			audio.PlayOneShot(btnsound);
			
			
			Invoke("dothedance",1.0f);
		}
		
		if (GUI.Button(backbtnRect,"", back)) {
			
			audio.PlayOneShot(btnsound);
			Invoke("backscrenn",1.0f);
		}
		
		
		// The next button cycles the saved count 1 to 2 to 4 and back to 1.
		if(onee == true && twoo == false && threee == false){
			
			GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(10),GetHeight(30)), one);
			
			
			if (GUI.Button(nextRect,"", next)) 
			{
				onee = false;
				twoo = true;
				threee = false;
				
			}
		}
		
		if(onee == false && twoo == true && threee == false){
			
			GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(15),GetHeight(30)), two);
			
			if (GUI.Button(nextRect,"", next)) 
			{
				
				onee = false;
				twoo = false;
				threee = true;
				
			}
		}
		
		if(onee == false && twoo == false && threee == true){
			
			GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(15),GetHeight(30)), three);
			
			if (GUI.Button(nextRect,"", next)) 
			{
				onee = true;
				twoo = false;
				threee = false;
			}
		}
		
		// The prev button steps back, 1 to 4, 4 to 2 and 2 to 1. It
		// repeats the current count image, so the label is drawn even if this frame's next click
		// just changed the state.
		if(onee == true && twoo == false && threee == false){
			
			GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(10),GetHeight(30)), one);
			
			if (GUI.Button(prevRect,"", prev)) {
				onee = false;
				twoo = false;
				threee = true;
				
			}
		}
			if(onee == false && twoo == true && threee == false){
				
					GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(15),GetHeight(30)), two);
					if (GUI.Button(prevRect,"", prev))
					 {
					onee = true;
					twoo = false;
					threee = false;
					}
			}
			if(onee == false && twoo == false && threee == true){	
                
					GUI.DrawTexture(new Rect(GetWidth(545),GetHeight(355),GetWidth(15),GetHeight(30)), three);
					
					if (GUI.Button(prevRect,"", prev)) 
					{
					onee = false;
					twoo = true;
					threee = false;
					}
				
			}  
        
		
		
	}
	
	
	/// <summary>
	/// Reached from the lap button; dothedance1 below serves the time button and loads a different
	/// scene.
	/// </summary>
	public void dothedance()
	{ 
		Application.LoadLevel("S3_Levelmenu");
		
	}
	
	public void dothedance1()
	{ 
		Application.LoadLevel("S7_Levelmenutime");
	}
	
	
	/// <summary>
	/// Reached from the back button after its delay.
	/// </summary>
	public void backscrenn()
	{
		
		Application.LoadLevel("S2_CarSelect");
		
	}
	
	
	/// <summary>
	/// Converts a y value on the 480-high layout to pixels; for example, 240 on a 720-high screen
	/// gives h = 50 and 720 * 50 / 100 = 360, truncated to an int.
	/// </summary>
	int GetHeight(float value)
	{
	float h = (value * 100) / 480;
	return (int)(((Screen.height * h) / 100));
	}
	
	/// <summary>
	/// Scales an x value from the 800-wide layout in the same way; for example, 400 on a 1280-wide
	/// screen gives w = 50 and a result of 640.
	/// </summary>
	int GetWidth(float value)
	{
	float w = (value * 100) / 800;
	return (int)(((Screen.width * w) / 100));
	}
	
	
}
