using System;
using System.Collections.Generic;

/// <summary>
/// The score providers: each one ready is registered and caches its scores; the player's scores go
/// to all of them, and a board lists their rows with the friends' scores.
/// </summary>
public class LeaderboardsManager : AutoSingleton<LeaderboardsManager> {
	private readonly List<ScoreProvider> _providers = new List<ScoreProvider>();

	public static void OnProviderReady(ScoreProvider provider) {
		Instance._providers.Add(provider);
		provider.Register();
		Instance.CacheScores(provider);
	}

	// Has every provider read its scores again (after a reload of the profile or of the texts).
	public void CacheScores() {
		_providers.ForEach(CacheScores);
	}

	private void CacheScores(ScoreProvider provider) {
		provider.CacheScores(new List<LeaderboardType>((LeaderboardType[])Enum.GetValues(typeof(LeaderboardType))));
	}

	public void SubmitScores(Dictionary<LeaderboardType, int> scores) {
		_providers.ForEach(p => p.SubmitScores(scores));
	}

	// The player's best by board, the highest any provider keeps.
	public Dictionary<LeaderboardType, int> GetLocalScores() {
		Dictionary<LeaderboardType, int> best = new Dictionary<LeaderboardType, int>();
		foreach (ScoreProvider provider in _providers) {
			foreach (KeyValuePair<LeaderboardType, int> score in provider.GetLocalScores()) {
				int known;
				best[score.Key] = best.TryGetValue(score.Key, out known) ? Math.Max(known, score.Value) : score.Value;
			}
		}
		return best;
	}

	// The board's rows from every provider and from the friends, best first.
	public List<LeaderboardScore> GetScores(LeaderboardType type) {
		List<LeaderboardScore> scores = AutoSingleton<FriendsManager>.Instance.GetFriendsScores(type);
		foreach (ScoreProvider provider in _providers) {
			scores.AddRange(provider.GetCachedScores(type));
		}
		scores.Sort((a, b) => b._value.CompareTo(a._value));
		return scores;
	}
}
