/// <summary>
/// Values start at 1, so default value 0 matches neither TOP nor BOTTOM.
/// </summary>
public enum IronSourceBannerPosition
{ 
  TOP = 1,
	BOTTOM  = 2
}
