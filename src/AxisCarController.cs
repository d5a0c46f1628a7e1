/// <summary>
/// The player's inputs, set by touchscreen and read by Drivetrain: Race is the throttle, SteerInput
/// the steering from -1 (left) to 1 (right), and Brake 1 while the brake is held.
/// </summary>
public class AxisCarController {
	public static float Race;
	public static float SteerInput;
	public static float Brake;
}
