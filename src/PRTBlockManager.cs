/// <summary>
/// The promo ("PRT") block of the first row: offered from player level PRT_BLOCK_LEVEL, for
/// PRT_BLOCK_VIEWS runs in all (the views are counted in the profile).
/// </summary>
public class PRTBlockManager : AutoSingleton<PRTBlockManager> {
	private const string SaveKey = "prtBlockViews";

	public bool IsAvailable() {
		return AutoSingleton<PlayerLevelManager>.Instance.Current.Level >= Databases.KeyValueDB.Get("PRT_BLOCK_LEVEL", 1) && Views() < Databases.KeyValueDB.Get("PRT_BLOCK_VIEWS", 0);
	}

	public void IncrementViewCount() {
		Preference.SetString(SaveKey, (Views() + 1).ToString());
	}

	private int Views() {
		return int.Parse(Preference.GetString(SaveKey, "0"));
	}
}
