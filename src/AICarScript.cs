using UnityEngine;

/// <summary>
/// Drives a rival car from the start of the race through the waypoints "1", "2", ... in order,
/// and back to "1" after the last, at speed. Car1AI and Car2AI drive the same way; each class
/// has its own reset, which puts the car back on the last waypoint it passed.
/// </summary>
public class AICarScript : MonoBehaviour {
	public static bool reset;
	public float speed = 30;
	int waypoint;
	Transform target;
	Vector3 lastpassed;
	bool racing;

	protected virtual bool resetcar { get { return reset; } set { reset = value; } }

	void Start () {
		waypoint = 1;
		target = GameObject.Find ("1").transform;
		lastpassed = transform.position;
		racing = false;
	}

	void Update () {
		if (resetcar) {
			transform.position = lastpassed;
			resetcar = false;
		}
		if (Intialcount.goforrace)
			racing = true;
		if (!racing)
			return;
		// The next waypoint is taken once this frame's move would reach the current one.
		if (Vector3.Distance (target.position, transform.position) <= speed * Time.deltaTime) {
			lastpassed = target.position;
			waypoint++;
			GameObject next = GameObject.Find ("" + waypoint);
			if (next == null) {
				waypoint = 1;
				next = GameObject.Find ("1");
			}
			target = next.transform;
		}
		transform.LookAt (target);
		rigidbody.velocity = transform.forward * speed;
	}
}
