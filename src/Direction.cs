/// <summary>
/// Two orientations; vertical is 0 and therefore the default value.
/// </summary>
public enum Direction
{
    vertical,
    horizontal,
}
