using UnityEngine;

public class roadcollider : MonoBehaviour {
    bool touchedroad;
    bool ischeck;

	// Use this for initialization
    void Start() {
        touchedroad = false;
        ischeck = true;
	}
	
	// Update is called once per frame
    void Update() {

        // ischeck is cleared so the failure flag is raised only once, on the frame after the road
        // is touched.
        if (touchedroad && ischeck) {
            othergraphics.isFailed = true;
            ischeck = false;
        }
	}

    public void OnCollisionEnter(Collision other)
    {
        if (other.transform.tag == "road")
            touchedroad = true;


    }

    



}
