using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The chests, from Configs/Chests.json, keyed by the chest's block type; a row's Cost object
/// (a price) is kept as JSON text.
/// </summary>
public class ChestDB : ConfigDatabase<ChestConfig>
{
	public ChestDB() : base("Chests")
	{
	}

	protected override ChestConfig Parse(string id, object row)
	{
		Hashtable h = (Hashtable)row;
		ChestConfig config = new ChestConfig();
		config.BlockType = EnumUtil.Parse(id, BlockType.invalid);
		config.Cost = ((Hashtable)h["Cost"]).toJson();
		config.RewardId = JsonUtil.ExtractString(h, "RewardId");
		config.Description = JsonUtil.ExtractString(h, "Description");
		return config;
	}

	/// <summary>
	/// Every chest, in the order of the block types (wood first).
	/// </summary>
	public new Dictionary<BlockType, ChestConfig> GetConfigs()
	{
		return base.GetConfigs().OrderBy(c => c.BlockType).ToDictionary(c => c.BlockType);
	}
}
