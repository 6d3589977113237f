/// <summary>
/// Align
/// </summary>
public enum MetroAlign
{
    /// <summary>
    /// Center is 0, so an uninitialised MetroAlign means Center.
    /// </summary>
    Center,
    Left,
    Right,
    Bottom,
    Top,
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight,
}
