using UnityEngine;

public class Car2stuck : MonoBehaviour {
	float speed;
	bool check;
	// Use this for initialization
	void Start () {
	check=false;
	}

// Update is called once per frame
void Update () {
	// While the race runs, stuck checks start after 2 s; below 0.09 speed, Car2AI.reset is raised
	// every frame.
	if(Intialcount.goforrace==true){
		Invoke("dothedance",2);
	}
	if(check==true){
		speed = rigidbody.velocity.magnitude;		
		if(speed < 0.09 )
		{
			Car2AI.reset=true;
	
			}
		}
	
	}
	public void dothedance()
	{
		check=true;
		}
	
}
