using System.Collections;
using System.Text;
using UnityEngine;

/// <summary>
/// Text for a localisation key in the language the settings hold, from the table in
/// Resources/Localization.json (key -> { "english": ..., "french": ... }).
/// </summary>
public static class StringLocalizationExtension
{
	private static Hashtable _table;

	public static string Localize(this string key)
	{
		if (string.IsNullOrEmpty(key))
		{
			return key;
		}
		if (_table == null)
		{
			Load();
		}
		Hashtable texts = _table[key] as Hashtable;
		if (texts == null)
		{
			return key;
		}
		string language = AutoSingleton<PersistenceManager>.Instance.Language.ToString();
		return JsonUtil.ExtractString(texts, language, key, true);
	}

	/// <summary>
	/// Reads the table again, as the boot does.
	/// </summary>
	public static void Load()
	{
		TextAsset asset = Resources.Load("Localization") as TextAsset;
		_table = asset.text.hashtableFromJson();
	}

	/// <summary>
	/// Breaks the text into lines of at most width characters, at spaces where it can.
	/// </summary>
	public static string Wrap(this string text, int width)
	{
		StringBuilder result = new StringBuilder();
		foreach (string paragraph in text.Split('\n'))
		{
			int lineLength = 0;
			if (result.Length > 0)
			{
				result.Append('\n');
			}
			foreach (string word in paragraph.Split(' '))
			{
				if (lineLength > 0 && lineLength + 1 + word.Length > width)
				{
					result.Append('\n');
					lineLength = 0;
				}
				else if (lineLength > 0)
				{
					result.Append(' ');
					lineLength++;
				}
				result.Append(word);
				lineLength += word.Length;
			}
		}
		return result.ToString();
	}
}
