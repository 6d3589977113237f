/// <summary>
/// A super card, working on the loot items UsedLootItemIds.
/// </summary>
public class SuperBoosterCard : BoosterCard
{
	public readonly string[] UsedLootItemIds;

	public SuperBoosterCard(string cardId, int level, string[] usedLootItemIds) : base(cardId, level)
	{
		UsedLootItemIds = usedLootItemIds;
	}
}
