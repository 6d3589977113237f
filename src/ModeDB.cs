/*
 * Parse turns one row of the Modes table, with its id, into a ModeConfig: texts default to null,
 * UnlockLevel to 1 and ShowTimerWhenActive to false, and the whole row goes on to
 * GameConfigurator.Parse for the mine.
 */
using System.Collections;

/// <summary>
/// The modes, from Configs/Modes.json keyed by mode id; each row also holds its mine and passes
/// (GameConfigurator.Parse).
/// </summary>
public class ModeDB : ConfigDatabase<ModeConfig> {
	public ModeDB() : base("Modes") {
	}

	protected override ModeConfig Parse(string id, object row) {
		Hashtable h = (Hashtable)row;
		ModeConfig config = new ModeConfig();
		config.ModeID = id;
		config.Title = JsonUtil.ExtractString(h, "Title", null, true);
		config.Description = JsonUtil.ExtractString(h, "Description", null, true);
		config.Slice9 = JsonUtil.ExtractString(h, "Slice9", null, true);
		config.Icon = JsonUtil.ExtractString(h, "Icon", null, true);
		config.Price = Price.FromJsonData((Hashtable)h["Price"]);
		config.UnlockLevel = JsonUtil.ExtractInt(h, "UnlockLevel", 1, true);
		// The "as" cast hands a missing or non-object Scheduling entry to FromJsonData as null,
		// where the hard cast on Price would throw on a non-object value.
		config.Scheduling = Scheduling.FromJsonData(h["Scheduling"] as Hashtable);
		config.ShowTimerWhenActive = JsonUtil.ExtractBool(h, "ShowTimerWhenActive", false, true);
		config.GameConfigurator = GameConfigurator.Parse(h);
		return config;
	}
}
