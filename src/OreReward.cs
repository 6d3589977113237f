/// <summary>
/// An amount of a loot item (ore, rubies, keys, lives, a chest...), added to the player's stock.
/// </summary>
public class OreReward : Reward
{
	public readonly Inventory Inventory;

	public OreReward(Inventory inventory)
	{
		Inventory = inventory;
	}

	public override void Redeem()
	{
		AutoSingleton<LootManager>.Instance.Add(Inventory);
	}

	public override string GetTitle()
	{
		return Inventory.LootItem.Title;
	}
}
