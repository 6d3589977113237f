using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The mission rules, from Configs/Missions.json: per mission type ("Gather", "Use", "Destroy"), a
/// list of rules.
/// </summary>
public class MissionDB : IDatabase {
	private readonly Dictionary<string, MissionConfig> _configs = new Dictionary<string, MissionConfig>();

	public string GetConfigName() {
		return "Missions";
	}

	public void ParseConfig(string config) {
		_configs.Clear();
		foreach (DictionaryEntry group in config.hashtableFromJson()) {
			MissionConfig rules = new MissionConfig();
			foreach (Hashtable h in (ArrayList)group.Value) {
				MissionRule rule = new MissionRule();
				rule.MissionType = (string)group.Key;
				rule.TargetBlocks = new List<BlockType>();
				foreach (object t in JsonUtil.ExtractArrayList(h, "TargetBlocks")) {
					rule.TargetBlocks.Add(EnumUtil.Parse((string)t, BlockType.invalid));
				}
				rule.ObjectiveMin = JsonUtil.ExtractInt(h, "ObjectiveMin");
				rule.ObjectiveMax = JsonUtil.ExtractInt(h, "ObjectiveMax");
				rule.RewardMin = JsonUtil.ExtractInt(h, "RewardMin");
				rule.RewardMax = JsonUtil.ExtractInt(h, "RewardMax");
				rule.RewardId = JsonUtil.ExtractString(h, "RewardId");
				rules.Add(rule);
			}
			_configs[(string)group.Key] = rules;
		}
	}

	/// <summary>
	/// The rules per mission type, for MissionManager.CreateMission (which works on copies).
	/// </summary>
	public Dictionary<string, MissionConfig> GetMissionConfigs() {
		return _configs;
	}
}
