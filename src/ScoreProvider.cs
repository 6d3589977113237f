using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A source of leaderboard scores (the profile, Google Play): it caches the rows it knows by board,
/// best first, and takes the player's new scores. LeaderboardsManager registers it and has it cache.
/// </summary>
public abstract class ScoreProvider : MonoBehaviour {
	protected Dictionary<LeaderboardType, List<LeaderboardScore>> _scoresCache;

	protected abstract string PlayerId();

	public abstract void SubmitScores(Dictionary<LeaderboardType, int> scores);

	public abstract void CacheScores(List<LeaderboardType> leaderboardTypes);

	protected abstract LeaderboardScore CreateLeaderboardScore(long score);

	// The player's own best by board, for providers that keep them.
	public virtual Dictionary<LeaderboardType, int> GetLocalScores() {
		return new Dictionary<LeaderboardType, int>();
	}

	public virtual void Register() {
	}

	public virtual void Unregister() {
	}

	public List<LeaderboardScore> GetCachedScores(LeaderboardType type) {
		List<LeaderboardScore> scores = null;
		return _scoresCache != null && _scoresCache.TryGetValue(type, out scores) ? scores : new List<LeaderboardScore>();
	}

	// Adds the player's row to the board or raises it; true when the cache changed.
	protected bool UpdateCachedScore(LeaderboardType type, int score) {
		List<LeaderboardScore> scores;
		if (!_scoresCache.TryGetValue(type, out scores)) {
			_scoresCache[type] = scores = new List<LeaderboardScore>();
		}
		string playerId = PlayerId();
		LeaderboardScore mine = scores.Find(s => s.UserId() == playerId);
		if (mine == null) {
			scores.Add(CreateLeaderboardScore(score));
		} else if (score > mine._value) {
			mine._value = score;
		} else {
			return false;
		}
		scores.Sort((a, b) => b._value.CompareTo(a._value));
		return true;
	}
}
