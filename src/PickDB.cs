/*
 * Reads each row's Durability and its Level (1 when absent) into a PickConfig; the min and max
 * durability span the whole table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The picks, from Configs/Picks.json keyed by pick id.
/// </summary>
public class PickDB : ConfigDatabase<PickConfig> {
	public PickDB() : base("Picks") {
	}

	protected override PickConfig Parse(string id, object row) {
		Hashtable h = (Hashtable)row;
		PickConfig config = new PickConfig();
		config.ID = id;
		config.Durability = JsonUtil.ExtractFloat(h, "Durability");
		config.Level = JsonUtil.ExtractInt(h, "Level", 1, true);
		return config;
	}

	/// <summary>
	/// On an empty table this throws, as LINQ Min does on an empty sequence of floats.
	/// </summary>
	public float GetDurabilityMin() {
		return GetConfigs().Min(p => p.Durability);
	}

	public float GetDurabilityMax() {
		return GetConfigs().Max(p => p.Durability);
	}
}
