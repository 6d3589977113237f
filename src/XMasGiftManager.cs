using System;

/// <summary>
/// The Christmas present of the first row: offered in the month XMAS_GIFT_MONTH, once a year (the
/// year of the last present taken is kept in the profile).
/// </summary>
public class XMasGiftManager : AutoSingleton<XMasGiftManager> {
	private const string SaveKey = "xmasGiftYear";

	public bool IsGiftAvailable() {
		DateTime now = DateTime.Now;
		return now.Month == Databases.KeyValueDB.Get("XMAS_GIFT_MONTH", 12) && Preference.GetString(SaveKey, null) != now.Year.ToString();
	}

	public void OnGiftTaken() {
		Preference.SetString(SaveKey, DateTime.Now.Year.ToString());
	}
}
