using System.Collections;
using System.Collections.Generic;
using Facebook;

/// <summary>
/// The player's friends, from Facebook: who plays (with their best scores) and who could be
/// invited; challenges are sent to them through Facebook.
/// </summary>
public class FriendsManager : AutoSingleton<FriendsManager> {
	public List<User> GetFriends() {
		List<User> friends = new List<User>();
		foreach (Hashtable friend in FB.Friends()) {
			friends.Add(new User(JsonUtil.ExtractString(friend, "id"), JsonUtil.ExtractString(friend, "name", "", true), SocialPlatform.facebook, JsonUtil.ExtractBool(friend, "installed", false, true)));
		}
		return friends;
	}

	public User GetFriend(string userId) {
		return GetFriends().Find(f => f._id == userId);
	}

	// The friends who do not play yet.
	public List<User> GetInvitableFriends() {
		return GetFriends().FindAll(f => !f._installed);
	}

	// The friends' best scores on the board, in no order.
	public List<LeaderboardScore> GetFriendsScores(LeaderboardType type) {
		List<LeaderboardScore> scores = new List<LeaderboardScore>();
		foreach (Hashtable friend in FB.Friends()) {
			long value = JsonUtil.ExtractLong(friend["scores"] as Hashtable, type.ToString(), 0, true);
			if (value > 0) {
				scores.Add(new LeaderboardScore(JsonUtil.ExtractString(friend, "name", "", true), JsonUtil.ExtractString(friend, "id"), value));
			}
		}
		return scores;
	}

	// Sends the friend the player's best on the board to beat.
	public void ChallengeFriend(LeaderboardType type, string userId, SocialPlatform platform) {
		int score;
		AutoSingleton<LeaderboardsManager>.Instance.GetLocalScores().TryGetValue(type, out score);
		FB.Send("challenge", new List<string> { userId }, new Hashtable { { "board", type.ToString() }, { "score", score } });
	}

	// A friend whose best depth the player has passed, to challenge from the mine; null when none.
	public User GetChallengeableFriend() {
		int best;
		AutoSingleton<LeaderboardsManager>.Instance.GetLocalScores().TryGetValue(LeaderboardType.deepest, out best);
		LeaderboardScore beaten = GetFriendsScores(LeaderboardType.deepest).Find(s => s._value < best);
		return beaten == null ? null : GetFriend(beaten.UserId());
	}

	// The mine's invite block shows while some friend can still be invited.
	public bool CanShowFriendsInviteBlock() {
		return GetInvitableFriends().Exists(f => AutoSingleton<FriendsInviteManager>.Instance.GetInvitation(f._id) == null);
	}
}
