/// <summary>
/// The second rival, driven as AICarScript; Car2stuck raises its reset.
/// </summary>
public class Car2AI : AICarScript {
	public static new bool reset;

	protected override bool resetcar { get { return reset; } set { reset = value; } }
}
