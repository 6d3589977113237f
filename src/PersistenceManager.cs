/*
 * Each setting is a string in Preference under "settings." plus its name. Getters fall back to a
 * default when it is absent, and setters write it and save to disk at once. Floats go through the
 * invariant culture both ways, so "0.5" reads back the same whatever the device's locale.
 */
using System.Globalization;

/// <summary>
/// The player's settings, kept in the saved profile.
/// </summary>
public class PersistenceManager : AutoSingleton<PersistenceManager>
{
	public bool UseNotifications
	{
		// Only the exact text "True", as bool.ToString writes it, reads as true; any other stored
		// value reads as false.
		get { return Get("UseNotifications", "True") == "True"; }
		set { Set("UseNotifications", value.ToString()); }
	}

	public float MusicVolume
	{
		get { return GetFloat("MusicVolume"); }
		set { Set("MusicVolume", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public float SoundsVolume
	{
		get { return GetFloat("SoundsVolume"); }
		set { Set("SoundsVolume", value.ToString(CultureInfo.InvariantCulture)); }
	}

	public Language Language
	{
		get { return EnumUtil.Parse(Get("Language", null), Language.english); }
		set { Set("Language", value.ToString()); }
	}

	public float CameraSpeed
	{
		get { return float.Parse(Get("CameraSpeed", "1"), CultureInfo.InvariantCulture); }
		set { Set("CameraSpeed", value.ToString(CultureInfo.InvariantCulture)); }
	}

	private float GetFloat(string key)
	{
		return float.Parse(Get(key, "1"), CultureInfo.InvariantCulture);
	}

	private string Get(string key, string dflt)
	{
		return Preference.GetString("settings." + key, dflt);
	}

	private void Set(string key, string value)
	{
		Preference.SetString("settings." + key, value);
		Preference.SaveToDisk();
	}
}
