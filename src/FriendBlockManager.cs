using System.Collections.Generic;

/// <summary>
/// The friends' blocks in the mine: the friends' best depths that fall in a range of depth.
/// </summary>
public class FriendBlockManager : AutoSingleton<FriendBlockManager> {
	public List<LeaderboardScore> GetScores(int from, int to) {
		return AutoSingleton<FriendsManager>.Instance.GetFriendsScores(LeaderboardType.deepest).FindAll(s => s._value >= from && s._value < to);
	}
}
