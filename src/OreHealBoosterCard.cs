/// <summary>
/// A level 3 card: healing ore blocks of Type appear, by Factor.
/// </summary>
public class OreHealBoosterCard : BoosterCard
{
	public readonly BlockType Type;
	public readonly float Factor;

	public OreHealBoosterCard(string cardId, int level, BlockType type, float factor) : base(cardId, level)
	{
		Type = type;
		Factor = factor;
	}

	public override BlockType BlockTypeDistributionAffected()
	{
		return Type;
	}
}
