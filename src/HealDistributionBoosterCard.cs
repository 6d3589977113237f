/// <summary>
/// DISTRIBUTION_HEAL: more heal blocks, each healing Heal.
/// </summary>
public class HealDistributionBoosterCard : DistributionBoosterCard
{
	public readonly int Heal;

	public HealDistributionBoosterCard(string cardId, int level, BlockType type, float modifier, int heal) : base(cardId, level, type, modifier)
	{
		Heal = heal;
	}
}
