/*
 * Drives the car selection screen and its button GUI. The first and second flags pick which car
 * model is shown, and Update writes the choice to the "carselect" preference. OnGUI flips those
 * flags and draws the matching name and detail textures. Back and continue buttons play a click
 * sound, then load a scene one second later through Invoke. All rectangles are laid out on an
 * 800x480 design grid and scaled to the screen in Start.
 */
using UnityEngine;

public class CarSelection : MonoBehaviour {
public Texture2D carname;
public Texture2D carname1;
public Texture2D detailcar1;
public Texture2D detailcar2;
public Texture2D lockcar;
public AudioClip btnsound;
public bool first;
public bool second;
public GUIStyle back;
public GUIStyle next;
public GUIStyle previuos;
public GUIStyle nextscreen;
public  Rect backbtnRect;
public  Rect nextbtnRect;
public  Rect previuosbtnRect;
public  Rect nextscreenRect;
public  Rect carnameRect;
public  Rect cardetailRect;
public GameObject car1;
  public GameObject car2;
	// Use this for initialization
	void Start () {

		car1 = GameObject.FindGameObjectWithTag("car2");
		car2 = GameObject.FindGameObjectWithTag("car1");
	first=true;
		second=false;
		carname=Resources.Load("mclaren") as Texture2D;
		carname1=Resources.Load("farrari") as Texture2D;
		detailcar1=Resources.Load("car1") as Texture2D;
		detailcar2=Resources.Load("car2") as Texture2D;
		lockcar=Resources.Load("car_lock") as Texture2D;
		back.normal.background = Resources.Load("back") as Texture2D;
		back.hover.background = Resources.Load("back_f") as Texture2D;
		back.active.background = Resources.Load("back_f") as Texture2D;
		
		next.normal.background = Resources.Load("right") as Texture2D;
		next.hover.background = Resources.Load("right_f") as Texture2D;
		next.active.background = Resources.Load("right_f") as Texture2D;
		
		previuos.normal.background = Resources.Load("left") as Texture2D;
		previuos.hover.background = Resources.Load("left_f") as Texture2D;
		previuos.active.background = Resources.Load("left_f") as Texture2D;

		
		nextscreen.normal.background = Resources.Load("next") as Texture2D;
		nextscreen.hover.background = Resources.Load("next_f") as Texture2D;
		nextscreen.active.background = Resources.Load("next_f") as Texture2D;

		
		// Rects are built once in Start from the screen size at that moment, so a later resolution
		// change does not move the buttons.
		backbtnRect=new Rect(GetWidth(0) ,GetHeight(0) ,GetWidth(90) ,GetHeight(55));
		
		nextbtnRect=new Rect(GetWidth(700),GetHeight(240),GetWidth(60),GetHeight(50));
		
		previuosbtnRect=new Rect(GetWidth(10),GetHeight(240),GetWidth(60),GetHeight(50));
		
		nextscreenRect=new Rect(GetWidth(660),GetHeight(380),GetWidth(140),GetHeight(60));
		
		carnameRect=new Rect(GetWidth(300) ,GetHeight(30) ,GetWidth(200),GetHeight(60));
		
		cardetailRect=new Rect(GetWidth(570) ,GetHeight(40) ,GetWidth(200),GetHeight(100));
		// A sound preference of 1 plays this object's audio and 2 pauses it; any other value,
		// including the 0 an unset key returns, leaves it untouched.
		if(PlayerPrefs.GetInt("sound")==1){
			audio.Play();}
		
		if(PlayerPrefs.GetInt("sound")==2){
			audio.Pause();
		}

	}
	
	// Update is called once per frame
	void Update () {
	// The model toggles and the preference save run every frame, not only when the selection
	// changes.
	if(first==true)
		{
		car1.SetActive(true);
		car2.SetActive(false);
			PlayerPrefs.SetInt("carselect",1);
			PlayerPrefs.Save();
		}
	if(second==true)
		{
		car1.SetActive(false);
		car2.SetActive(true);
			PlayerPrefs.SetInt("carselect",2);
			PlayerPrefs.Save();
		}

	}
	public void OnGUI(){
	
			if(GUI.Button(backbtnRect, string.Empty, back))
			{
			
				audio.PlayOneShot(btnsound);
				
				// Invoke calls by method name, so renaming dothedance1 or dothedance silently
				// breaks the delayed scene load.
				Invoke("dothedance1",1);
			}
	if(first==true){
			GUI.DrawTexture( carnameRect,carname) ;
			GUI.DrawTexture( cardetailRect,detailcar1) ;
			if(GUI.Button(nextbtnRect, string.Empty, next))
			{
			
				audio.PlayOneShot(btnsound);
				second=true;
			first=false;
				
		
		}
}
			if(second==true){
			GUI.DrawTexture( carnameRect,carname1) ;
			GUI.DrawTexture( cardetailRect,detailcar2) ;
			// The second car always gets the lock overlay, and the continue button at the end is
			// hidden while it is selected.
			GUI.DrawTexture( new Rect(GetWidth(300) ,GetHeight(140) ,GetWidth(200) ,GetHeight(180)),lockcar) ;
		if(GUI.Button(previuosbtnRect, string.Empty, previuos))
			{
			
				audio.PlayOneShot(btnsound);
				second=false;
			first=true;
				
		
		}
		
		}
		if(second==false){
		if(GUI.Button( nextscreenRect, string.Empty,nextscreen))
			{
					audio.PlayOneShot(btnsound);
				Invoke("dothedance",1);
			}
}
		}	
	
	public void dothedance(){
	
	Application.LoadLevel("S6_Levelsetting");
	}
	public void dothedance1(){
	
	Application.LoadLevel("S1_MainMenu");
	}
	
	/// <summary>
	/// Maps a y value on the 480-high design grid to pixels; e.g. 240 on a 960-pixel screen gives
	/// 50 percent, which is 480.
	/// </summary>
	private int  GetHeight(float value)
	{
	
	float percent = (value*100f)/480f;
			 return (int) ((Screen.height*percent)/100);
			
		}
	/// <summary>
	/// Same mapping across an 800-wide grid; e.g. 700 on 1600 pixels gives 87.5 percent, which is
	/// 1400.
	/// </summary>
	private  int GetWidth(float value)
	{
	
	float percent = (value*100f)/800f;
			 return (int) ((Screen.width*percent)/100);
	
	}
	
}
