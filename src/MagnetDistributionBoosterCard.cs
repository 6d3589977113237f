/// <summary>
/// DISTRIBUTION_MAGNET: more magnet blocks, giving Bonus for Duration seconds.
/// </summary>
public class MagnetDistributionBoosterCard : DistributionBoosterCard
{
	public readonly float Bonus;
	public readonly float Duration;

	public MagnetDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, float bonus, float duration) : base(cardId, level, type, modifier)
	{
		Bonus = bonus;
		Duration = duration;
	}
}
