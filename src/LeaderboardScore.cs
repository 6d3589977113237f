/// <summary>
/// One row of a leaderboard: the player's name and id, and the score.
/// </summary>
public class LeaderboardScore {
	public string _username;
	public long _value;
	private string _userId;

	public LeaderboardScore(string username, string userId, long value) {
		_username = username;
		_userId = userId;
		_value = value;
	}

	public string UserId() {
		return _userId;
	}
}
