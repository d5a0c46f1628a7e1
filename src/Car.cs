/*
 * Scores a car's progress from the waypoint triggers it passes and ranks it against other cars.
 * Each trigger stores the waypoint number, read from the collider's tag, and that waypoint's
 * transform. GetDistance folds the lap, the waypoint and the last segment length into one number.
 * GetCarPosition counts the cars that score higher.
 */
using UnityEngine;

public class Car : MonoBehaviour
{
    private static int WAYPOINT_VALUE = 100;
    private static int LAP_VALUE = 65400;
    
    public int currentWaypoint;
   public int currentLap;
  
    public Transform lastWaypoint;
    public Transform nextwavepoint;
   
    public void Start()
    {
        currentWaypoint = 0;
        currentLap = 0;
    }
    
   public void OnTriggerEnter(Collider other)
    {
     int.TryParse(other.gameObject.tag,out currentWaypoint); 
      
     if(currentWaypoint == 1)  currentLap++;
		
        nextwavepoint = other.transform;
    
	}
	 public float GetDistance()
	{
        float distanceToWaypoint = (nextwavepoint.position - lastWaypoint.position).magnitude;
        // Example: a 20-unit segment at waypoint 3 on lap 1 gives 20 + 300 + 65400 = 65720, so
        // each lap outweighs any waypoint count below 654.
        float dist = distanceToWaypoint + (currentWaypoint * WAYPOINT_VALUE) + (currentLap * LAP_VALUE);
	   // A second call before the next trigger measures a zero-length segment.
	   lastWaypoint = nextwavepoint;
	   return dist;
	}
    public int GetCarPosition(Car[] allCars)
    {
	
	float dist = GetDistance();
	
       int position = 1;
	foreach(Car currentCar in allCars)
	{
		float currentDist = currentCar.GetDistance();
		print("car distance "+currentDist+" distance"+currentCar.gameObject.name);
		if(currentDist > dist && position < 4)
		{
		    position++;
		}
}
        return position;
    }
    public void Update()
    {
        
    }
}
