/*
 * Adds frame time while Intialcount.goforrace is set and formats it as mm:ss; for example, 125.4
 * seconds gives "02:05".
 */
using UnityEngine;

public class Timer : MonoBehaviour {
	public static float time=0;
	public static string texttime;
	// Use this for initialization
	void Start () {
	time=0;
	}
	
	void Update () {
		if(Intialcount.goforrace==true){
		time = Time.deltaTime + time;

		int min = (int)time/ 60;
		int sec = (int)time % 60;
		texttime = string.Format("{0:00}:{1:00}", min, sec);
		}
	}


}
