/*
 * Plays an intro fly-through: the camera slides from startMarker to endMarker at speed units per
 * second. Meanwhile the main camera stays off and the car's Drivetrain is held disabled.
 */
using UnityEngine;

public class cameramovment : MonoBehaviour {
	
	public  GameObject car;
	
	public Transform startMarker;
	public Transform endMarker;
	public float speed = 1.0F;
	private float startTime;
	private float journeyLength;
	private bool check;
	
	public  GameObject camera;
	public bool checekfordrivation;
	void Start() {
		 car = GameObject.FindGameObjectWithTag ("Car");
		  checekfordrivation = true;
		  check = false;
		startTime = Time.time;
		journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
		camera = GameObject.Find ("Camera Main");
		
		camera.camera.enabled = false;
		
		
		}
	
	
		
		
	
	
	void Update() {
		if (checekfordrivation == true) {
			car.GetComponent <Drivetrain> ().enabled = false;
		}
		float distCovered = (Time.time - startTime) * speed;
		// Vector3.Lerp clamps the fraction to 1, so the position settles exactly on endMarker and
		// the equality check can fire. Example: a 20-unit path at speed 1 arrives after 20
		// seconds.
		float fracJourney = distCovered / journeyLength;
		transform.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
		if (transform.position == endMarker.position && check == false)
		{
			check = true;
			changecamera();
		}
		
	}
	
	/// <summary>
	/// Enables the main camera and raises Intialcount.guicheck. It then deactivates this object,
	/// which stops further Update calls.
	/// </summary>
	public void changecamera(){
		camera.camera.enabled = true;
		Intialcount.guicheck = true;
		gameObject.SetActive(false);
		
	}
}
