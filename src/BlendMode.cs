/// <summary>
/// Six blend modes with fixed integer values, Copy being zero.
/// </summary>
public enum BlendMode
{
    Copy = 0,
    Multiply = 1,
    MultiplyDouble = 2,
    Add = 3,
    AddSmoooth = 4,
    Blend = 5
}
