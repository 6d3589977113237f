/// <summary>
/// A card that raises the spawn rate of one block type by Modifier (DISTRIBUTION_* cards).
/// </summary>
public class DistributionBoosterCard : BoosterCard
{
	public readonly BlockType Type;
	public readonly float Modifier;

	public DistributionBoosterCard(string cardId, int level, BlockType type, float modifier) : base(cardId, level)
	{
		Type = type;
		Modifier = modifier;
	}

	public override BlockType BlockTypeDistributionAffected()
	{
		return Type;
	}
}
