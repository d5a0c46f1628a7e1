using UnityEngine;

/// <summary>
/// The speed readout of the player's car: digitalspeedometer is its speed in km/h, a whole number.
/// </summary>
public class DashBoard : MonoBehaviour {
	public static int digitalspeedometer;

	void Update () {
		// Metres a second times 3.6 gives km/h.
		digitalspeedometer = (int)(rigidbody.velocity.magnitude * 3.6f);
	}
}
