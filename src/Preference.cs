using UnityEngine;

// The player's saved key/value store: a thin layer over PlayerPrefs, written through on each Set.
public static class Preference {
	private static bool _dirty;

	public static void SetString(string key, string value) {
		PlayerPrefs.SetString(key, value);
		_dirty = true;
	}

	public static string GetString(string key, string dflt) {
		return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : dflt;
	}

	// Commits what was set since the last save (everything when force is true).
	public static void Save(bool force) {
		if (_dirty || force) {
			PlayerPrefs.Save();
			_dirty = false;
		}
	}

	public static void SaveToDisk() {
		PlayerPrefs.Save();
		_dirty = false;
	}
}
