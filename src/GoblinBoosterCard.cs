/// <summary>
/// CHARACTER_GOBLIN: the goblin's Bonus on the loot items LootItemIDs.
/// </summary>
public class GoblinBoosterCard : BoosterCard
{
	public readonly string[] LootItemIDs;
	public readonly float Bonus;

	public GoblinBoosterCard(string cardId, int level, string[] lootItemIDs, float bonus) : base(cardId, level)
	{
		LootItemIDs = lootItemIDs;
		Bonus = bonus;
	}
}
