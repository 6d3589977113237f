/// <summary>
/// Type of filler that is used to complete a pattern
/// </summary>
public enum FillerType
{
	/// <summary>
	/// Zero value, so an unset filler reads as none.
	/// </summary>
	none,
	soft,
	hard,
    barrier,
}
