using System.Collections;
using UnityEngine;

/// <summary>
/// The player's saved profile: key/value pairs kept together as one JSON text in PlayerPrefs,
/// written through on each Set, so the whole profile can also go to and come from the cloud.
/// </summary>
public static class Preference {
	private const string ProfileKey = "profile";
	private static Hashtable _data;
	private static bool _dirty;

	private static Hashtable Data {
		get {
			if (_data == null) {
				Load();
			}
			return _data;
		}
	}

	// Reads the profile again from PlayerPrefs, as at boot.
	public static void Load() {
		_data = PlayerPrefs.GetString(ProfileKey, "").hashtableFromJson() ?? new Hashtable();
	}

	public static void SetString(string key, string value) {
		Data[key] = value;
		PlayerPrefs.SetString(ProfileKey, Data.toJson());
		_dirty = true;
	}

	public static string GetString(string key, string dflt) {
		return Data.ContainsKey(key) ? (string)Data[key] : dflt;
	}

	public static string ToJson() {
		return Data.toJson();
	}

	// Replaces the whole profile, as a cloud load does.
	public static void FromJson(string json) {
		PlayerPrefs.SetString(ProfileKey, json);
		Load();
		SaveToDisk();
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
