/// <summary>
/// Both values are multipliers, not pixels: 1.7 above and 1 below.
/// </summary>
public static class MenuConstants
{
	/// <summary>
	/// Total padding on top all the way up to the notch. x1.7 is roughly what needs to fit normally
	/// </summary>
	public const float iPhoneXTopPadding = 1.7f;

	/// <summary>
	/// Total padding on the bottom all the way down to the edge
	///	x1 is enough to fit current components
	/// </summary>
	public const float iPhoneXBottomPadding = 1f;
}
