/// <summary>
/// The nine leaderboards; deepest is 0 and therefore the default.
/// </summary>
public enum LeaderboardType
{
	deepest,
	deepestAcidCave,
	mostCash,
	museumStars,
	mostCoal,
	mostGold,
	mostIron,
	mostDiamond,
	mostArtifact
}
