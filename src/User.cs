/// <summary>
/// A friend on a social platform; _installed says whether the friend plays the game.
/// </summary>
public class User {
	public string _id;
	public string _name;
	public SocialPlatform _socialPlatform;
	public bool _installed;

	public User(string id, string name, SocialPlatform socialPlatform, bool installed) {
		_id = id;
		_name = name;
		_socialPlatform = socialPlatform;
		_installed = installed;
	}
}
