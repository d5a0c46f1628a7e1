/*
 * Records a car's race progress as one score each time it enters a waypoint trigger whose tag
 * holds the waypoint number.
 */
using UnityEngine;

public class car3dist : MonoBehaviour {
	public	int currentWaypoint;
	public	int		currentLap;
	public Transform	lastWaypoint;
	public Transform	nextwavepoint;
	private static int	WAYPOINT_VALUE;
	private static int	LAP_VALUE;
	public static double distance;
	private string level;
	// Use this for initialization
	public void		Start () {
		currentWaypoint = 0;
		currentLap = 0;
		WAYPOINT_VALUE = 100;
		level = Application.loadedLevelName;
		if (level == "S4_Level1")
			LAP_VALUE = 65400;
		else if (level == "S4_Level2")
			LAP_VALUE = 140900;
		distance = 0;
	}
	
	// Update is called once per frame
	void		Update () {
	}
	public float		GetDistance()
	{
		return (Vector3.Distance(nextwavepoint.position, lastWaypoint.position) + currentWaypoint * WAYPOINT_VALUE + currentLap * LAP_VALUE);
	}
	public void		OnTriggerEnter(Collider other)
	{
		// An unparsable tag yields waypoint 0, and tag 1 marks the start of a new lap.
		int.TryParse(other.gameObject.tag, out currentWaypoint);
		if (currentWaypoint == 1)
			currentLap++;
		nextwavepoint = other.transform;
		calculatedistance();
	}
	public void		calculatedistance()
	{
		distance = GetDistance();
		// Moved only after scoring, so the next gap spans this waypoint and the following one.
		lastWaypoint = nextwavepoint;
	}
}
