/*
 * Submits game scores to Google Play leaderboards for the logged-in player. Register fills a
 * shared map from leaderboard type to Google Play leaderboard id, but only when Google Play is
 * supported. Unregister clears that map. SubmitScores sends each pair through the
 * GooglePlayManager singleton.
 */
using System.Collections.Generic;

public class ScoreProviderGooglePlay : ScoreProvider
{
    /// <summary>
    /// Static, so every instance shares one map, which stays null until Register runs and again
    /// after Unregister.
    /// </summary>
    private static Dictionary<LeaderboardType, string> _boardGPId;

    public override void Register()
    {
        if(GooglePlayManager.IsSupported())
        {
            _boardGPId = new Dictionary<LeaderboardType, string>
            {
                { LeaderboardType.deepest,          GPGSIds.leaderboard_deepest_exploration },
                { LeaderboardType.mostCash,         GPGSIds.leaderboard_most_cash_in_an_exploration },
                { LeaderboardType.museumStars,      GPGSIds.leaderboard_museum_stars },
                { LeaderboardType.mostCoal,         GPGSIds.leaderboard_most_coal },
                { LeaderboardType.mostIron,         GPGSIds.leaderboard_most_iron },
                { LeaderboardType.mostGold,         GPGSIds.leaderboard_most_gold },
                { LeaderboardType.mostDiamond,      GPGSIds.leaderboard_most_diamond },
                { LeaderboardType.mostArtifact,     GPGSIds.leaderboard_most_artifacts },
                { LeaderboardType.deepestAcidCave,  GPGSIds.leaderboard_deepest_acid_cave }

            };
        }
        else
        {
            SilentDebug.LogError("Google play services not supported");
        }
    }

    public override void Unregister()
    {
        _boardGPId = null;
    }

    protected override string PlayerId()
    {
        // A player who is not logged in gets an empty string instead of an id.
        return AutoSingleton<GooglePlayManager>.Instance.IsLoggedIn() ? AutoSingleton<GooglePlayManager>.Instance.PlayerId : string.Empty;
    }

    private void SubmitScore(LeaderboardType type, int score)
    {
        // While logged out, scores are dropped quietly, with no warning logged.
        if(AutoSingleton<GooglePlayManager>.Instance.IsLoggedIn())
        {
            // An unmapped type only logs a warning, so the loop in SubmitScores still submits the
            // remaining pairs.
            if(_boardGPId.ContainsKey(type))
            {
                AutoSingleton<GooglePlayManager>.Instance.SubmitScore(_boardGPId[type], score);
            }
            else
            {
                SilentDebug.LogWarning("Leaderboad doesnt exist");
            }
        }
    }

    public override void SubmitScores(Dictionary<LeaderboardType,int> scores)
    {
        foreach(var pair in scores)
            SubmitScore(pair.Key, pair.Value);
    }

    public override void CacheScores(List<LeaderboardType> leaderboardTypes)
    {
    }

    protected override LeaderboardScore CreateLeaderboardScore(long score)
    {
        return null;
    }
}
