using UnityEngine;

/// <summary>
/// The race countdown. Once the intro sweep sets guicheck it shows 3, 2, 1, a second each, then
/// sets goforrace and releases the player's car.
/// </summary>
public class Intialcount : MonoBehaviour {
	public static bool guicheck;
	public static bool goforrace;
	public GUIStyle countstyle;
	float count;

	// Statics outlive a scene, so each race starts with both cleared.
	void Start () {
		guicheck = false;
		goforrace = false;
		count = 3;
	}

	void Update () {
		if (guicheck) {
			count -= Time.deltaTime;
			if (count <= 0) {
				guicheck = false;
				goforrace = true;
				// cameramovment switched the car's Drivetrain off for the sweep.
				touchscreen.isRace = true;
				GameObject.FindGameObjectWithTag ("Car").GetComponent<Drivetrain> ().enabled = true;
			}
		}
	}

	public void OnGUI () {
		if (guicheck)
			GUI.Label (new Rect (Screen.width * 0.45f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.2f), "" + Mathf.CeilToInt (count), countstyle);
	}
}
