/// <summary>
/// Layout constraints; None is 0 and therefore the default.
/// </summary>
public enum MetroConstraint
{
    None,
    Square,
}
