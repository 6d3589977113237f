/// <summary>
/// The social networks a friend comes from.
/// </summary>
public enum SocialPlatform
{
	facebook,
	gameCenter
}
