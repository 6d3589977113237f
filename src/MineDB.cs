/*
 * Turns each row of the Mines table, handed over with its id by the ConfigDatabase base, into one
 * MineConfig through Parse.
 */
using System.Collections;

/// <summary>
/// The mines, from Configs/Mines.json keyed by mine id.
/// </summary>
public class MineDB : ConfigDatabase<MineConfig> {
	public MineDB() : base("Mines") {
	}

	protected override MineConfig Parse(string id, object row) {
		Hashtable h = (Hashtable)row;
		MineConfig config = new MineConfig();
		config.MineID = id;
		config.DisplayName = JsonUtil.ExtractString(h, "DisplayName");
		// The second argument of EnumUtil.Parse is each filler's default: dirt, rock or barrier.
		config.SoftFiller = EnumUtil.Parse(JsonUtil.ExtractString(h, "SoftFiller"), BlockType.dirt);
		config.HardFiller = EnumUtil.Parse(JsonUtil.ExtractString(h, "HardFiller"), BlockType.rock);
		config.BarrierFiller = EnumUtil.Parse(JsonUtil.ExtractString(h, "BarrierFiller"), BlockType.barrier);
		return config;
	}
}
