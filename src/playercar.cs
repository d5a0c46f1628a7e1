using UnityEngine;

/// <summary>
/// Tracks waypoint and lap progress so cars can be compared by one distance value.
/// </summary>
public class playercar : MonoBehaviour {
	public int currentWaypoint;
	
	public int currentLap;
	public  Transform lastWaypoint;
    public Transform nextwavepoint;
	
	private static int WAYPOINT_VALUE;
	private static int LAP_VALUE;
    public static double distance;
    public static double distance1;
	public float speed;
	public bool reset;
	
    private string level;
	// Use this for initialization
	public void Start () {
        level = Application.loadedLevelName;
        // LAP_VALUE is static and is set only for these two levels; any other level keeps whatever
        // value was set before.
        if (level == "S4_Level1")
        {
            LAP_VALUE = 65400;
        }
        else if (level == "S4_Level2")
        {
            LAP_VALUE = 140900;
        }
		
		speed = 0;
		reset = false;
		
		currentWaypoint = 0;
		currentLap = 0;
		WAYPOINT_VALUE = 100;
        distance = 0;
        distance1 = 0;
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
	
	// Calculates the distance of the vehicle from the start
	public float GetDistance(){
		// Total distance is the gap to the last waypoint, plus 100 per waypoint index, plus
		// LAP_VALUE per lap. For example, on level1 at lap 1, waypoint 3, with a 20 gap: 20 + 300
		// + 65400 = 65720.
		return (nextwavepoint.position - lastWaypoint.position).magnitude + currentWaypoint * WAYPOINT_VALUE + currentLap * LAP_VALUE;
    }

    // Upon reaching a new way point we need to store a reference of our last
    // transformation and update our current waypoint value
    public void OnTriggerEnter(Collider other)
    {
        // Waypoint triggers carry their index as the tag. A non-numeric tag makes TryParse write
        // 0.
        int.TryParse(other.gameObject.tag, out currentWaypoint);

        // Passing waypoint 1 counts as starting a new lap.
        if (currentWaypoint == 1)
        {
            currentLap += 1;
        }
        nextwavepoint = other.transform;
        calculatedistance();
    }


    public void calculatedistance()
    {

        distance = GetDistance();

        distance1 = distance;


        // This must follow GetDistance so the gap is measured from the previous waypoint.
        lastWaypoint = nextwavepoint;

    }




	

}
