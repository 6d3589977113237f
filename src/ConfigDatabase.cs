using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A config table: the rows of Resources/Configs/&lt;name&gt;.json, a JSON object keyed by row id,
/// each row parsed into a T. Rows are listed in the order of their ids.
/// </summary>
public abstract class ConfigDatabase<T> : IDatabase
{
	private readonly string _name;
	private readonly SortedDictionary<string, T> _configs = new SortedDictionary<string, T>(StringComparer.Ordinal);

	protected ConfigDatabase(string name)
	{
		_name = name;
	}

	public string GetConfigName()
	{
		return _name;
	}

	public void ParseConfig(string config)
	{
		_configs.Clear();
		foreach (DictionaryEntry row in config.hashtableFromJson())
		{
			_configs[(string)row.Key] = Parse((string)row.Key, row.Value);
		}
	}

	protected abstract T Parse(string id, object row);

	/// <summary>
	/// The row with that id, or default(T) when there is none.
	/// </summary>
	public T GetConfig(string id)
	{
		T config;
		return id != null && _configs.TryGetValue(id, out config) ? config : default(T);
	}

	public List<T> GetConfigs()
	{
		return new List<T>(_configs.Values);
	}
}
