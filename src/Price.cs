using System.Collections;

/// <summary>
/// What something costs: an amount of one loot item.
/// </summary>
public class Price : Inventory
{
	public Price(LootItem lootItem, int amount) : base(lootItem, amount)
	{
	}

	public Price(Inventory inventory) : base(inventory.LootItem, inventory.Amount)
	{
	}

	/// <summary>
	/// A price from its JSON form, {"LootItem": item id, "Amount": n}.
	/// </summary>
	public static Price FromJsonData(Hashtable data)
	{
		return new Price(LootItemFactory.Create(JsonUtil.ExtractString(data, "LootItem")), JsonUtil.ExtractInt(data, "Amount"));
	}
}
