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
			rule.RuleType = EnumUtil.Parse(JsonUtil.ExtractString(h, "RuleType", null, true), DistributionRuleType.origin);
			if (!config.ContainsKey(type))
			{
				config[type] = new List<BlockDistributionRule>();
			}
			config[type].Add(rule);
		}
		return config;
	}

	/// <summary>
	/// The "origin" rules, with the mine's own rules put over them type by type: a type's merge
	/// rules are added to its origin rules, its other rules replace them.
	/// </summary>
	public MineBlockDistributionConfig GetMineBlockDistributionConfig(string mineId)
	{
		MineBlockDistributionConfig origin = GetConfig("origin");
		MineBlockDistributionConfig own = mineId == "origin" ? null : GetConfig(mineId);
		if (own == null)
		{
			return origin;
		}
		MineBlockDistributionConfig config = new MineBlockDistributionConfig();
		foreach (KeyValuePair<BlockType, List<BlockDistributionRule>> rules in origin)
		{
			config[rules.Key] = new List<BlockDistributionRule>(rules.Value);
		}
		foreach (KeyValuePair<BlockType, List<BlockDistributionRule>> rules in own)
		{
			if (!config.ContainsKey(rules.Key) || !rules.Value.TrueForAll(r => r.RuleType == DistributionRuleType.merge))
			{
				config[rules.Key] = new List<BlockDistributionRule>();
			}
			config[rules.Key].AddRange(rules.Value);
		}
		return config;
	}
}
