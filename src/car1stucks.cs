/*
 * Once the race has started, waits two seconds and then flags Car1AI for a reset whenever this
 * car's speed drops below 0.09.
 */
using UnityEngine;

public class car1stucks : MonoBehaviour {
	float speed;
	bool check;
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (Intialcount.goforrace)
			Invoke ("dothedance", 2);
		if (check) {
			speed = rigidbody.velocity.magnitude;
			if (speed < 0.09)
				Car1AI.reset = true;
		}
	}
	public void dothedance()
	{
		check = true;
	}
}
