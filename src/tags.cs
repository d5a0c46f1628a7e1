using UnityEngine;

public class tags : MonoBehaviour {

    void Start() {
    
        // This expects objects named "2" through "1408" to exist. Find returns null for a missing
        // one.
        for (int i = 2; i < 1409; i++)
        {
            GameObject.Find("" + i).tag = "" + i;
        
        }
           
         
    }

	
	// Update is called once per frame
	void Update () {
	
	}
}
