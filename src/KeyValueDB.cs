using System;
using System.Collections;
using System.Globalization;

/// <summary>
/// The game's single settings, from Configs/KeyValues.json: a JSON object of key to value.
/// </summary>
public class KeyValueDB : IDatabase {
	private Hashtable _values = new Hashtable();

	public string GetConfigName() {
		return "KeyValues";
	}

	public void ParseConfig(string config) {
		_values = config.hashtableFromJson();
	}

	/// <summary>
	/// The key's value as a T (numbers converted), or dflt when the key is absent.
	/// </summary>
	public T Get<T>(string key, T dflt) {
		object value = _values[key];
		if (value is T) {
			return (T)value;
		}
		return value is IConvertible ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : dflt;
	}
}
