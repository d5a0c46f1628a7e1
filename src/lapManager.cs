/*
 * Counts checkpoints and laps for the player car and ends the race when the target lap count from
 * "setlap" is passed. Trigger entries hide each "point" checkpoint and count it. The "lapcomplete"
 * trigger also counts, and one second later it schedules the checkpoints to reappear. Update turns
 * the count into laps and shows the finish line after the last lap.
 */
using UnityEngine;

public class lapManager : MonoBehaviour {
	
	public static int collectedpoints;
	
	public static GameObject[] checkpoints ;
	
	public  GameObject finshline;
	public GameObject lapcomplete;
	
	public static int lap;
	
		
	public static int finallap;
	
	public static bool finishcheck;
	bool lapcheck;
	
	bool repeatepoints;
	
	bool checkfinishline;
	// Use this for initialization
	void Start () {
		collectedpoints=0;
		lap=1;
		checkfinishline=true;
		repeatepoints=false;
		lapcheck=false;
		finishcheck=false;
		finshline = GameObject.FindGameObjectWithTag("finish");
		checkpoints = GameObject.FindGameObjectsWithTag("point");
		lapcomplete = GameObject.FindGameObjectWithTag("lapcomplete");
		finallap=PlayerPrefs.GetInt("setlap");
	}
	
	// Update is called once per frame
	void Update () {
		// A lap needs every checkpoint plus the lapcomplete trigger; with 5 checkpoints,
		// collectedpoints must reach 6.
		if (checkpoints.Length+1==collectedpoints && lapcheck==true)
		{
				lap=lap+1;
				collectedpoints=0;
		}
			if(lap>finallap){
			finishcheck=true;
			finshline.SetActive(true);
			// lap is stepped back so it still reads as the final lap while the finish line is
			// open. Because lap never exceeds finallap again, checkpoints stop reappearing.
			lap=lap-1;
			}
		else
		{
			if(repeatepoints==true){
			for (int i=0; i<checkpoints.Length; i++)
			{
				checkpoints[i].SetActive(true);
				lapcomplete.SetActive(true);
			}
			repeatepoints=false;
			}
			
			
		}
	   // Until the first lapcomplete trigger clears this flag, the finish line is hidden every
	   // frame, so it cannot be crossed on the opening lap.
	   if(checkfinishline==true)
		{
		finish();
		}
	}
	
	
	
	public void OnTriggerEnter(Collider other)
	{
		
		
		if(other.gameObject.tag=="point")
		{
			other.gameObject.SetActive(false);
			collectedpoints+=1;
			
			
		}
		if (other.gameObject.tag == "lapcomplete") {
				
			collectedpoints+=1;
				Invoke("dothedance",1);
				lapcheck=true;
				checkfinishline=false;
			other.gameObject.SetActive(false);
		}
		// Crossing the finish stops the timer, flags LevelManager and disables touch input. It
		// then opens the time result or, in lap mode, requests the ranking from RankofCar.
		if (other.gameObject.tag == "finish") {
				Intialcount.goforrace=false;
				LevelManager.checkfinish=true;
			gameObject.GetComponent <touchscreen>().enabled=false;
			other.gameObject.SetActive(false);	
			othergraphics.isComplete=true; 
			
			if(LevelManager.decsion==1)
				{othergraphics.istime=true;}
			else{
				RankofCar.rank=true;
				othergraphics.islap=true;	
			}
		}
		
	}
	public void finish(){
		finshline.SetActive(false);
		
	}
	public void dothedance(){
		
		repeatepoints=true;
	}
	
}
