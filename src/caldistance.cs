/*
 * Adds up how far the car has travelled along a chain of trigger waypoints and draws the total as
 * a styled label. Each trigger entry adds the straight-line span from the previous waypoint to the
 * new one. The total is kept in a static field.
 */
using UnityEngine;

public class caldistance : MonoBehaviour {
	public Transform lastWaypoint;
	 public Transform nextwavepoint;
	public static double distance;
	public GUIStyle speed;
	
	// Use this for initialization
	void Start () {
	distance=0;
	speed.normal.textColor=Color.blue;
		
		speed.fontSize=GetWidth(20);
		 speed.font = Resources.Load ("MyriadPro-Bold") as Font;
		speed.fontStyle = FontStyle.BoldAndItalic;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 public float GetDistance()
	{
        return (nextwavepoint.position - lastWaypoint.position).magnitude;

	}
	public void OnTriggerEnter(Collider other)
	{
		nextwavepoint = other.transform;
	
		calculatedistance();
					
		}
	/// <summary>
	/// lastWaypoint must already be assigned when the first trigger fires. After each step it moves
	/// forward, so every span is counted once.
	/// </summary>
	public void calculatedistance()
	{distance=distance+GetDistance();
		lastWaypoint=nextwavepoint;
		}
	public void OnGUI()
{
	
GUI.Label(new Rect(GetWidth(202) ,GetHeight(200) ,GetWidth(200) ,GetHeight(200)),string.Empty + distance,speed);
	
}
	
	
	
	private int  GetHeight(float value)
	{
	
	float percent = (value*100f)/480f;
			 return (int) ((Screen.height*percent)/100);
			
		}
	
	private  int GetWidth(float value)
	{
	
	float percent = (value*100f)/800f;
			 return (int) ((Screen.width*percent)/100);
	
	}
}
