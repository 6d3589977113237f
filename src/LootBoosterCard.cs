/// <summary>
/// A loot card: the blocks of Type drop Factor more loot. It changes no spawn rate.
/// </summary>
public class LootBoosterCard : BoosterCard
{
	public readonly BlockType Type;
	public readonly float Factor;

	public LootBoosterCard(string cardId, int level, BlockType type, float factor) : base(cardId, level)
	{
		Type = type;
		Factor = factor;
	}
}
