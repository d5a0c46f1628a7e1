using UnityEngine;

/// <summary>
/// Drives the player's car from AxisCarController while enabled: Race pushes it forward up to
/// topspeed, Brake slows it to a stop, and SteerInput turns the car and its motion. Speeds are in
/// metres a second; a boost force added to the rigidbody still carries past topspeed.
/// </summary>
public class Drivetrain : MonoBehaviour {
	public float topspeed = 50;
	public float acceleration = 10;
	public float brakeforce = 25;
	// Degrees a second at full steer and top speed; a standing car does not turn.
	public float steerspeed = 60;

	void Update () {
		float speed = rigidbody.velocity.magnitude;
		if (AxisCarController.Brake > 0)
			speed = Mathf.Max (0, speed - brakeforce * AxisCarController.Brake * Time.deltaTime);
		else if (speed < topspeed)
			speed = Mathf.Min (topspeed, speed + acceleration * AxisCarController.Race * Time.deltaTime);
		transform.Rotate (Vector3.up * (AxisCarController.SteerInput * steerspeed * Time.deltaTime * speed / topspeed));
		rigidbody.velocity = transform.forward * speed;
	}
}
