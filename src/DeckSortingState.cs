/*
 * Holds how a deck is sorted (an ordering, a direction, and whether fusable cards group first) and
 * round-trips it through a JSON hashtable. Each Change method returns a copy with one field
 * replaced, so callers must keep the returned value. FromJson reads the same three keys that
 * ToJsonData writes.
 */
using UnityEngine;
using MiniJSON;

/// <summary>
/// An immutable data struct representing the state of the deck
/// being sorted.
/// </summary>
public struct DeckSortingState
{
	public DeckOrdering Ordering;
	public bool Descending;
	public bool FusableFirst;
	
	/// <summary>
	/// Rarity, descending, fusable first; FromJson also returns this when parsing the text yields
	/// no hashtable.
	/// </summary>
	public static DeckSortingState Default = new DeckSortingState( DeckOrdering.Rarity, true, true );
	
	public DeckSortingState(DeckOrdering ordering, bool descending, bool fusableFirst)
	{
		Ordering = ordering;
		Descending = descending;
		FusableFirst = fusableFirst;
	}

	// Return a new DSS with inverted descending
	public DeckSortingState InverseSortDirection()
	{
		return new DeckSortingState(Ordering, !Descending, FusableFirst);
	}
	
	public DeckSortingState ChangeSortDirection(bool descending)
	{
		return new DeckSortingState(Ordering, descending, FusableFirst);
	}
	
	public DeckSortingState ChangeGroupByFusable(bool fusableFirst)
	{
		return new DeckSortingState(Ordering, Descending, fusableFirst);
	}
	
	public DeckSortingState ChangeOrdering(DeckOrdering ordering)
	{
		return new DeckSortingState(ordering, Descending, FusableFirst);
	}
	
	// Override ToString to get debug output
	public override string ToString()
	{
		return string.Format("<DeckSortingState DeckOrdering:{0} Descending:{1} FusableFirst:{2}>",
			Ordering.ToString(), Descending.ToString(), FusableFirst.ToString());
	}
	
	// Serialization to a JSON-friendly hashtable
	public System.Collections.Hashtable ToJsonData()
	{
		// Ordering is stored as its enum name string so FromJson can parse it back by name.
		return new System.Collections.Hashtable(){
			{"DeckOrdering", Ordering.ToString()},
			{"Descending", Descending},
			{"FusableFirst", FusableFirst}
		};
	}
	
	public static DeckSortingState FromJson(string json)
	{
		System.Collections.Hashtable data = json.hashtableFromJson();
		if( data != null )
		{
			// The fallback values passed for each key (Rarity, true, true) match Default, field by
			// field.
			var ordering = EnumUtil.Parse<DeckOrdering>( JsonUtil.ExtractString(data, "DeckOrdering", null, true), DeckOrdering.Rarity );
			var descending = JsonUtil.ExtractBool( data, "Descending", true, true );
			var fusableFirst = JsonUtil.ExtractBool( data, "FusableFirst", true, true );
			return new DeckSortingState( ordering, descending, fusableFirst );
		}
		return DeckSortingState.Default;
	}
}
