/// <summary>
/// An amount of a loot item: the player's stock of it (LootManager keeps one live Inventory per
/// item) or an amount given or asked for.
/// </summary>
public class Inventory
{
	public readonly LootItem LootItem;
	public int Amount;

	public Inventory(LootItem lootItem, int amount)
	{
		LootItem = lootItem;
		Amount = amount;
	}
}
