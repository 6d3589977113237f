/// <summary>
/// Distribution modes; invalid is 0, so an unset value reads as invalid.
/// </summary>
public enum Distribution
{
    invalid,
    noise,
    scatter,
}
