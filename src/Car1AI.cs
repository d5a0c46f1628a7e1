/// <summary>
/// The first rival, driven as AICarScript; car1stucks raises its reset.
/// </summary>
public class Car1AI : AICarScript {
	public static new bool reset;

	protected override bool resetcar { get { return reset; } set { reset = value; } }
}
