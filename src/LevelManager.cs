/*
 * Runs the race mode stored in the "timeorlap" preference, where 1 is a timed race and 2 is a lap
 * race. In timed mode it hides the three opponent cars and, once the finish sets checkfinish,
 * awards points and a cup.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour {
	
	public static bool showtimeorlap;
	public static int decsion;
	public int[] gametimes;
	public static bool checkfinish;
	public GameObject[] car;
	public static int points;
	// Use this for initialization
	void Start () {
		showtimeorlap=false;
		checkfinish=false;
		points=0;
		decsion=PlayerPrefs.GetInt("timeorlap");
		if(decsion==1){
			car=new GameObject[3];
			car[0]=GameObject.FindGameObjectWithTag("car1");
			car[1]=GameObject.FindGameObjectWithTag("car2");
			car[2]=GameObject.FindGameObjectWithTag("car3");
			for (int i=0; i<3; i++)
			{
				car[i].SetActive(false);
			}
		}
		

	}
	
	// Update is called once per frame
	void Update () {
		if(decsion==1)
		{
			timegame();
		}
		else if(decsion==2)
		{
			lapgame();
		}

	}
	
	public void timegame(){
	
		
		// Example with gametimes {60, 90}: a time of 45.7 truncates to 45, which is below 60, so
		// points = 457 and gold. A time of 75 gives silver and 375. The check runs every frame
		// after the finish.
		if (checkfinish == true)
		{
			
			int mytime=(int)Timer.time;
			if(mytime<gametimes[0])
			{points=(int)(Timer.time*10);
				othergraphics.goldcup=true;
			}
			else if(mytime<gametimes[1])
			{points=(int)(Timer.time*5);
				othergraphics.silvercup=true;
			}
			else{
			points=(int)(Timer.time*2);
				othergraphics.coppercup=true;
			}
		}
	}
	public void lapgame(){
	if (checkfinish == true)
		{
			
		}
	}
}
