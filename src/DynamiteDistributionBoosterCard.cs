/// <summary>
/// DISTRIBUTION_DYNAMITE: more dynamite, with its exponent.
/// </summary>
public class DynamiteDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int Exponent;

	public DynamiteDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int exponent) : base(cardId, level, type, modifier)
	{
		Exponent = exponent;
	}
}
