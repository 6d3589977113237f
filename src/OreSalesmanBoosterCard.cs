/// <summary>
/// SALESMAN_<ore>: the loot items LootItemIDs sell for Bonus more.
/// </summary>
public class OreSalesmanBoosterCard : BoosterCard
{
	public readonly string[] LootItemIDs;
	public readonly float Bonus;

	public OreSalesmanBoosterCard(string cardId, int level, string[] lootItemIDs, float bonus) : base(cardId, level)
	{
		LootItemIDs = lootItemIDs;
		Bonus = bonus;
	}
}
