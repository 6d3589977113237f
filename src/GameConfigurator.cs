using System.Collections;
using System.Collections.Generic;

/// <summary>
/// How a mode's mine is generated: the mine, the extra passes (first-row gifts, friends, frozen
/// characters), the set pieces it may hold and the gap in rows between two of them.
/// </summary>
public class GameConfigurator {
	public MineConfig MineConfig;
	public bool DoFirstLineGiftsPass;
	public bool DoFriendsPass;
	public bool DoCharactersPass;
	public List<string> SetPieces = new List<string>();
	public int MinInterval;
	public int MaxInterval;

	/// <summary>
	/// From a mode's row: "Mine" (a Mines.json id), the three passes, "SetPieces" (ids) and the
	/// interval.
	/// </summary>
	public static GameConfigurator Parse(Hashtable h) {
		GameConfigurator config = new GameConfigurator();
		config.MineConfig = Databases.MineDB.GetConfig(JsonUtil.ExtractString(h, "Mine"));
		config.DoFirstLineGiftsPass = JsonUtil.ExtractBool(h, "DoFirstLineGiftsPass", false, true);
		config.DoFriendsPass = JsonUtil.ExtractBool(h, "DoFriendsPass", false, true);
		config.DoCharactersPass = JsonUtil.ExtractBool(h, "DoCharactersPass", false, true);
		foreach (object id in JsonUtil.ExtractArrayList(h, "SetPieces", null, true)) {
			config.SetPieces.Add((string)id);
		}
		config.MinInterval = JsonUtil.ExtractInt(h, "MinInterval", 10, true);
		config.MaxInterval = JsonUtil.ExtractInt(h, "MaxInterval", 20, true);
		return config;
	}
}
