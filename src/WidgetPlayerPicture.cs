using Facebook;

/// <summary>
/// A player's profile picture, for the ids Facebook knows (the player and the friends).
/// </summary>
public static class WidgetPlayerPicture
{
	/// <summary>
	/// Null for an id without a picture.
	/// </summary>
	public static MetroPng Create(string playerId)
	{
		bool known = playerId == FB.UserId || AutoSingleton<FriendsManager>.Instance.GetFriend(playerId) != null;
		return known ? MetroPng.Create("FacebookPicture_" + playerId) : null;
	}
}
