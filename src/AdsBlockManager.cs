using System;

/// <summary>
/// The first row's ads block (a video for a reward): offered from player level ADS_BLOCK_LEVEL,
/// once a day (the day of the last video watched from it is kept in the profile).
/// </summary>
public class AdsBlockManager : AutoSingleton<AdsBlockManager> {
	private const string SaveKey = "adsBlockDay";

	public bool IsAvailable() {
		return AutoSingleton<PlayerLevelManager>.Instance.Current.Level >= Databases.KeyValueDB.Get("ADS_BLOCK_LEVEL", 1) && Preference.GetString(SaveKey, null) != Today();
	}

	public void OnVideoWatched() {
		Preference.SetString(SaveKey, Today());
	}

	private static string Today() {
		return DateTime.Now.ToString("yyyy-MM-dd");
	}
}
