/// <summary>
/// DISTRIBUTION_GRENADE: more grenade blocks, with their grenade amount, maximum and exponent.
/// </summary>
public class GrenadeDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int Amount;
	public readonly int MaxAmount;
	public readonly float Exponent;

	public GrenadeDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int amount, int maxAmount, float exponent) : base(cardId, level, type, modifier)
	{
		Amount = amount;
		MaxAmount = maxAmount;
		Exponent = exponent;
	}
}
