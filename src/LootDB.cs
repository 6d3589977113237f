/*
 * Turns each row of the loot table into a LootConfig keyed by its id, reading title, texture, loot
 * type, collection and value.
 */
using System.Collections;

/// <summary>
/// The loot items, from Configs/Loot.json.
/// </summary>
public class LootDB : ConfigDatabase<LootConfig>
{
	public LootDB() : base("Loot")
	{
	}

	protected override LootConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		LootConfig config = new LootConfig();
		config.ItemID = id;
		config.Title = JsonUtil.ExtractString(h, "Title");
		config.Texture = JsonUtil.ExtractString(h, "Texture");
		// LootType.invalid is passed as the fallback for parsing the type string.
		config.LootType = EnumUtil.Parse(JsonUtil.ExtractString(h, "LootType"), LootType.invalid);
		config.CollectionID = JsonUtil.ExtractString(h, "CollectionID", null, true);
		config.Value = JsonUtil.ExtractFloat(h, "Value", 0f, true);
		return config;
	}
}
