using System.Collections;

/// <summary>
/// The sort direction the player last chose for each deck ordering (descending until chosen), as
/// JSON {"Rarity": true, ...}.
/// </summary>
public class DeckOrderingDirectionPref
{
	private Hashtable _descending;

	/// <summary>
	/// Reads the saved text; null, empty or unreadable text gives no choices yet.
	/// </summary>
	public static DeckOrderingDirectionPref FromJson(string json)
	{
		return new DeckOrderingDirectionPref { _descending = json.hashtableFromJson() ?? new Hashtable() };
	}

	public bool Get(DeckOrdering ordering)
	{
		return JsonUtil.ExtractBool(_descending, ordering.ToString(), true, true);
	}

	public void Set(DeckOrdering ordering, bool descending)
	{
		_descending[ordering.ToString()] = descending;
	}

	public Hashtable ToJsonData()
	{
		return _descending;
	}
}
