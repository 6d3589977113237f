using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The block spawn rules, from Configs/BlockDistributions.json: per mine id (the base set is
/// "origin"), a list of rules, each naming its BlockType.
/// </summary>
public class BlockDistributionDB : ConfigDatabase<MineBlockDistributionConfig>
{
	public BlockDistributionDB() : base("BlockDistributions")
	{
	}

	protected override MineBlockDistributionConfig Parse(string id, object row)
	{
		MineBlockDistributionConfig config = new MineBlockDistributionConfig();
		foreach (Hashtable h in (ArrayList)row)
		{
			BlockType type = EnumUtil.Parse(JsonUtil.ExtractString(h, "BlockType"), BlockType.invalid);
			BlockDistributionRule rule = new BlockDistributionRule();
			rule.Value = JsonUtil.ExtractFloat(h, "Value");
			rule.MustBeUnlocked = JsonUtil.ExtractBool(h, "MustBeUnlocked", false, true);
			rule.DepthMin = JsonUtil.ExtractString(h, "DepthMin");
			rule.DepthMax = JsonUtil.ExtractString(h, "DepthMax");
			rule.Distribution = EnumUtil.Parse(JsonUtil.ExtractString(h, "Distribution"), Distribution.invalid);
			if (!config.ContainsKey(type))
			{
				config[type] = new List<BlockDistributionRule>();
			}
			config[type].Add(rule);
		}
		return config;
	}

	/// <summary>
	/// The rules of the mine, or the "origin" rules for a mine that has none of its own.
	/// </summary>
	public MineBlockDistributionConfig GetMineBlockDistributionConfig(string mineId)
	{
		return GetConfig(mineId) ?? GetConfig("origin");
	}
}
