/// <summary>
/// Possible states of a ladder reward
/// </summary>
public enum LadderRewardState
{
	/// <summary>
	/// Zero value, so an unset state reads as redeemed, not notReady.
	/// </summary>
	redeemed,
	ready,
	notReady
}
