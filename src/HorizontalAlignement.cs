/// <summary>
/// Horizontal alignments; left is 0 and therefore the default, and none is 3.
/// </summary>
public enum HorizontalAlignement
{
    left,
    center,
    right,
    none
}
