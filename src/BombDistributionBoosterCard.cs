/// <summary>
/// DISTRIBUTION_BOMB: more bombs, exploding with Strength.
/// </summary>
public class BombDistributionBoosterCard : DistributionBoosterCard
{
	public readonly float Strength;

	public BombDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, float strength) : base(cardId, level, type, modifier)
	{
		Strength = strength;
	}
}
