using UnityEngine;

public static class LootItemFactory
{
	/// <summary>
	/// The loot item of that id in the loot table; null, with a warning, for an unknown id.
	/// </summary>
	public static LootItem Create(string id)
	{
		LootConfig config = Databases.LootDB.GetConfig(id);
		if (config.ItemID == null)
		{
			Debug.LogWarning("LootItemFactory: unknown loot item " + id);
			return null;
		}
		return new LootItem(config);
	}
}
