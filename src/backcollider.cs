using UnityEngine;

public class backcollider : MonoBehaviour {
	public GameObject backcoollider;
	public bool check;
	// Use this for initialization
	void Start () {
			check=true;
		backcoollider=GameObject.Find ("backcollider");
		}
	
	// Update is called once per frame
	void Update () {
	
		if(check==true)
	{
	// Scheduled once; the "backcollider" object is switched off 80 s later.
	Invoke("dothedance",80);
			check=false;
	}
	}
	public void dothedance(){
	backcoollider.SetActive(false);}


}
