/*
 * Checks the race place GetCarPosition reports for cars that have each passed a chosen run of
 * waypoint triggers.
 */
using UnityEngine;
using Xunit;

public class CarTests {
	/// <summary>
	/// Fires OnTriggerEnter once per name, in order, after giving the car a start transform. Each
	/// trigger is tagged with its name, which must parse as an integer, and placed at z = 5 ×
	/// number, so "3" sits at 15.
	/// </summary>
	static Car Passing (params string[] waypoints) {
		Car car = new GameObject ("car").AddComponent<Car> ();
		car.Start ();
		car.lastWaypoint = new GameObject ("start").transform;
		foreach (string waypoint in waypoints) {
			GameObject trigger = new GameObject (waypoint);
			trigger.tag = waypoint;
			trigger.transform.position = new Vector3 (0, 0, 5 * int.Parse (waypoint));
			car.OnTriggerEnter (trigger.AddComponent<Collider> ());
		}
		return car;
	}

	[Fact]
	public void PositionCountsTheCarsFurtherOnUpToFour () {
		Car first = Passing ("1", "2", "3"), second = Passing ("1", "2"), last = Passing ("1");
		Assert.Equal (1, first.GetCarPosition (new Car[] { first, second, last }));
		Assert.Equal (3, last.GetCarPosition (new Car[] { first, second, last }));
		Car[] ahead = { Passing ("1", "2"), Passing ("1", "2"), Passing ("1", "2"), Passing ("1", "2"), last };
		Assert.Equal (4, last.GetCarPosition (ahead));
		Car shorter = Passing ("3"), longer = Passing ("3");
		longer.lastWaypoint.position = new Vector3 (0, 0, -5);
		Assert.Equal (2, shorter.GetCarPosition (new Car[] { shorter, longer }));
	}
}
