/// <summary>
/// DISTRIBUTION_GASCRATE: more gas crates, each releasing GasAmount gas.
/// </summary>
public class GasCrateDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int GasAmount;

	public GasCrateDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int gasAmount) : base(cardId, level, type, modifier)
	{
		GasAmount = gasAmount;
	}
}
