/// <summary>
/// Holds no state or behaviour; its only constructor does nothing.
/// </summary>
internal class EmptyHelper
{
    public EmptyHelper()
    {
    }
}
