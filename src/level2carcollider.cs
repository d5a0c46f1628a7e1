/*
 * Finds three scene objects at start and hides them once, on the first frame after
 * Intialcount.goforrace turns true; ischeck stops it repeating.
 */
using UnityEngine;

public class level2carcollider : MonoBehaviour {
	public GameObject[] collider;
	public bool ischeck;
	void Start () {
		ischeck = true;
		collider = new GameObject[3];
		collider [0] = GameObject.Find ("GameObject1");
		collider [1] = GameObject.Find ("GameObject2");
		collider [2] = GameObject.Find ("GameObject3");
	}
	
	// Update is called once per frame
	void Update () {
		if (Intialcount.goforrace && ischeck) {
			collider [0].SetActive (false);
			collider [1].SetActive (false);
			collider [2].SetActive (false);		
			ischeck = false;
		}
	}
}
