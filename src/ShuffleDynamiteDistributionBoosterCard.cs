/// <summary>
/// DISTRIBUTION_SHUFFLE_DYNAMITE: more shuffling dynamite blocks, with their exponent.
/// </summary>
public class ShuffleDynamiteDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int Exponent;

	public ShuffleDynamiteDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int exponent) : base(cardId, level, type, modifier)
	{
		Exponent = exponent;
	}
}
