using UnityEngine;

public class othercar : MonoBehaviour {

	
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only logs contact with objects tagged "car2collider"; it has no other effect.
	/// </summary>
	public void OnCollisionEnter(Collision other)
{
if (other.transform.tag == "car2collider")
{
print ("car 2 collide with car 1");
}
}
}
