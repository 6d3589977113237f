/// <summary>
/// DISTRIBUTION_TIME: more time blocks, giving Bonus for Duration seconds, time slowed by Slow.
/// </summary>
public class TimeDistributionBoosterCard : DistributionBoosterCard
{
	public readonly float Bonus;
	public readonly float Duration;
	public readonly float Slow;

	public TimeDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, float bonus, float duration, float slow) : base(cardId, level, type, modifier)
	{
		Bonus = bonus;
		Duration = duration;
		Slow = slow;
	}
}
