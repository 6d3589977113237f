using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The set pieces, from Configs/SetPieces.json keyed by id.
/// </summary>
public class SetPieceDB : ConfigDatabase<SetPieceConfig> {
	public SetPieceDB() : base("SetPieces") {
	}

	protected override SetPieceConfig Parse(string id, object row) {
		Hashtable h = (Hashtable)row;
		SetPieceConfig config = new SetPieceConfig();
		config.ID = id;
		config.MinDepth = JsonUtil.ExtractInt(h, "MinDepth");
		config.MaxDepth = JsonUtil.ExtractInt(h, "MaxDepth", -1, true);
		config.Weigth = JsonUtil.ExtractFloat(h, "Weigth", 1f, true);
		foreach (object line in JsonUtil.ExtractArrayList(h, "Rows")) {
			config.Rows.Add((string)line);
		}
		foreach (DictionaryEntry e in (Hashtable)h["Legend"]) {
			config.Legend[((string)e.Key)[0]] = EnumUtil.Parse((string)e.Value, BlockType.empty);
		}
		return config;
	}

	/// <summary>
	/// Every set piece, in a new list each call.
	/// </summary>
	public List<SetPieceConfig> GetSetPieces() {
		return GetConfigs();
	}
}
