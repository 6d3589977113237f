/// <summary>
/// DISTRIBUTION_STRENGTH: more strength blocks, giving Bonus for Duration seconds.
/// </summary>
public class StrengthDistributionBoosterCard : DistributionBoosterCard
{
	public readonly float Bonus;
	public readonly float Duration;

	public StrengthDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, float bonus, float duration) : base(cardId, level, type, modifier)
	{
		Bonus = bonus;
		Duration = duration;
	}
}
