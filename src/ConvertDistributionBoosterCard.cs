/// <summary>
/// DISTRIBUTION_CONVERT_*: more blocks converting loot into one ore, giving Bonus for Duration seconds.
/// </summary>
public class ConvertDistributionBoosterCard : DistributionBoosterCard
{
	public readonly float Bonus;
	public readonly float Duration;

	public ConvertDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, float bonus, float duration) : base(cardId, level, type, modifier)
	{
		Bonus = bonus;
		Duration = duration;
	}
}
