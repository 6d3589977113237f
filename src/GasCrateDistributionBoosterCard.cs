// DISTRIBUTION_GASCRATE: more gas crates, each releasing GasAmount gas.
public class GasCrateDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int GasAmount;

	public GasCrateDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int gasAmount) : base(cardId, level, type, modifier)
	{
		GasAmount = gasAmount;
	}
}
