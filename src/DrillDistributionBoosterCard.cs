/// <summary>
/// DISTRIBUTION_DRILL: more drills, with their durability, maximum and exponent.
/// </summary>
public class DrillDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int Durability;
	public readonly int MaxAmount;
	public readonly float Exponent;

	public DrillDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int durability, int maxAmount, float exponent) : base(cardId, level, type, modifier)
	{
		Durability = durability;
		MaxAmount = maxAmount;
		Exponent = exponent;
	}
}
