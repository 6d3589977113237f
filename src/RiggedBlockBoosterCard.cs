/// <summary>
/// A rigged card: rigged ore blocks of Type appear, by Factor.
/// </summary>
public class RiggedBlockBoosterCard : BoosterCard
{
	public readonly BlockType Type;
	public readonly float Factor;

	public RiggedBlockBoosterCard(string cardId, int level, BlockType type, float factor) : base(cardId, level)
	{
		Type = type;
		Factor = factor;
	}

	public override BlockType BlockTypeDistributionAffected()
	{
		return Type;
	}
}
