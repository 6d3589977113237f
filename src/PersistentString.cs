/// <summary>
/// A string kept in the saved preferences under one key; empty until first set.
/// </summary>
public class PersistentString {
	private string _key;

	public PersistentString(string key) {
		_key = key;
	}

	public string Get() {
		return Preference.GetString(_key, string.Empty);
	}

	public void Set(string value) {
		Preference.SetString(_key, value);
	}
}
