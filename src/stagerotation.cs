using UnityEngine;

public class stagerotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The stage turns a fixed 0.3 degrees per frame, so its speed follows the frame rate.
        transform.Rotate(Vector3.up * (0.3f));
	}
}
