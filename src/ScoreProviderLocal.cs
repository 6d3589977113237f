/*
 * Keeps the local player's leaderboard scores in a cache keyed by leaderboard type and persists
 * them as one JSON object in preferences under "LocalLeaderboards". SubmitScores updates the cache
 * and then saves it, and CacheScores rebuilds the cache from that JSON. Each cached list is read
 * only at its first entry, by saving and by GetLocalScores.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScoreProviderLocal : ScoreProvider
{
    void Awake()
    {
        // CacheScores writes into this dictionary without a null check, so it must exist before
        // any load.
        _scoresCache = new Dictionary<LeaderboardType, List<LeaderboardScore>>();
        LeaderboardsManager.OnProviderReady(this);
    }

    protected override string PlayerId()
    {
        return AutoSingleton<SocialManager>.Instance.GetValnevexID();
    }

    public override void SubmitScores(Dictionary<LeaderboardType, int> scores)
    {
        foreach (var keyValue in scores) {
            // Zero and negative scores are skipped, so they never reach the cache.
            if (keyValue.Value > 0) UpdateCachedScore(keyValue.Key, keyValue.Value);
        }

        Save();
    }

    private void Save()
    {
        if(_scoresCache != null)
        {
            var h = new Hashtable();
            foreach( KeyValuePair<LeaderboardType, List<LeaderboardScore>> kvp in _scoresCache)
            {
                var scores = kvp.Value;
                if(scores.Count>0){
                    // Only the first score of each list is stored, under the enum name as its key;
                    // empty lists write nothing.
                    h[kvp.Key.ToString()] = scores[0]._value;
                }
            }
            
            Preference.SetString("LocalLeaderboards", h.toJson());
        }
    }

    protected override LeaderboardScore CreateLeaderboardScore(long score)
    {
        return new LeaderboardScore("txt_otherYou".Localize(), PlayerId(), score);
    }

    public override void CacheScores(List<LeaderboardType> leaderboardTypes)
    {
        var jsonString = Preference.GetString("LocalLeaderboards", "{}");
        var hTable = jsonString.hashtableFromJson();
        foreach (LeaderboardType type in System.Enum.GetValues(typeof(LeaderboardType)))
        {
            // A missing key yields 0 and is skipped, so that type keeps whatever the cache already
            // held.
            var value = JsonUtil.ExtractLong(hTable, type.ToString(), 0L, false);
            if (value > 0)
            {
                var scores = new List<LeaderboardScore>();
                scores.Add(CreateLeaderboardScore(value));
                _scoresCache[type] = scores;
            }
        }
    }

    public override Dictionary<LeaderboardType, int> GetLocalScores()
    {
        var result = new Dictionary<LeaderboardType, int>();
        if (_scoresCache != null)
        {
            foreach (var kvp in _scoresCache)
            {
                var scores = kvp.Value;
                if (scores.Count > 0)
                {
                    // The cached long is cast to int, so values beyond the int range do not
                    // survive.
                    result[kvp.Key] = (int)scores[0]._value;
                }
            }
        }

        return result;
    }

}
