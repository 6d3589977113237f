/// <summary>
/// The four sides, with top at 0 and so the default value.
/// </summary>
public enum Attach
{
    top,
    bottom,
    left,
    right
}
