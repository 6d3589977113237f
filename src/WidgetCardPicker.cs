/*
 * Shows the player's cards as a grid of four columns in a vertical slider, under a sorting bar.
 * Create reads the sorting saved in the profile, falling back to the given state, and runs Sort
 * once. Each later change in the bar calls Sort again, which saves the state and rebuilds the
 * whole slider. The set of checked ids outlives every rebuild and is applied to the fresh marks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The player's cards, one entry per card id (its best level and the number of copies), in rows
/// sorted as the hosted WidgetDeckSorting says: fusable ids (two copies of one level) first when
/// asked, then by the ordering, ties in the card table's order. The sorting is kept in the profile.
/// Tapping an entry offers its card to the callback, which answers whether it took it; the host
/// sets the check marks.
/// </summary>
public class WidgetCardPicker : MetroWidget
{
	/// <summary>
	/// Entries per row: 10 entries give rows of 4, 4 and 2.
	/// </summary>
	private const int Columns = 4;
	private readonly PersistentString _savedSortingState = new PersistentString("_deckSortingState");
	/// <summary>
	/// Card ids the host has checked; kept across re-sorts, and may hold ids that have no entry
	/// now.
	/// </summary>
	private readonly HashSet<string> _checked = new HashSet<string>();
	private readonly Dictionary<string, MetroWidget> _checkmarks = new Dictionary<string, MetroWidget>();
	private Func<BoosterCard, bool> _onCardSelected;
	private List<List<BoosterCard>> _deck;
	private float _visibleRows;
	private MetroWidget _slider;

	public static WidgetCardPicker Create(Func<BoosterCard, bool> onCardSelected, Dictionary<string, List<BoosterCard>> deck, float visibleRows, bool offerGrouping, DeckSortingState sortingState)
	{
		WidgetCardPicker picker = New<WidgetCardPicker>(null);
		picker._onCardSelected = onCardSelected;
		picker._deck = deck.Values.ToList();
		picker._visibleRows = visibleRows;
		string saved = picker._savedSortingState.Get();
		// An empty saved string means nothing is stored yet, so the caller's state is used.
		DeckSortingState state = saved == "" ? sortingState : DeckSortingState.FromJson(saved);
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		picker.Add(layout);
		layout.Add(WidgetDeckSorting.Create(state, picker.Sort, offerGrouping));
		// An empty first slider holds the place that Sort swaps its built slider into.
		picker._slider = MetroSlider.Create(Direction.vertical, visibleRows);
		layout.Add(picker._slider.SetMass(3f));
		picker.Sort(state);
		return picker;
	}

	private void Sort(DeckSortingState state)
	{
		_savedSortingState.Set(state.ToJsonData().toJson());
		List<string> ids = Databases.BoosterCardDB.GetConfigs().ConvertAll(c => c.ID);
		// Position in the card table; an id missing from it gives -1, so it comes first in
		// ascending order.
		Func<List<BoosterCard>, int> index = copies => ids.IndexOf(copies[0].ID);
		// Rarity and Level pick their own key; any other ordering uses the table position.
		Func<List<BoosterCard>, int> key = state.Ordering == DeckOrdering.Rarity ? copies => (int)copies[0].Rarity : state.Ordering == DeckOrdering.Level ? copies => copies.Max(c => c.Level) : index;
		// Rank 0 only when FusableFirst is set and two copies share a level: levels 2, 2, 3
		// qualify; 2, 3 do not.
		IOrderedEnumerable<List<BoosterCard>> sorted = _deck.OrderBy(copies => state.FusableFirst && copies.GroupBy(c => c.Level).Any(l => l.Count() > 1) ? 0 : 1);
		// Table position breaks the last ties, so equal keys keep the table's order.
		List<List<BoosterCard>> entries = (state.Descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key)).ThenBy(index).ToList();

		_checkmarks.Clear();
		MetroSlider slider = MetroSlider.Create(Direction.vertical, _visibleRows);
		slider.SetMass(3f);
		for (int i = 0; i < entries.Count; i += Columns)
		{
			MetroGrid row = MetroGrid.Create(Columns, 1);
			foreach (List<BoosterCard> copies in entries.Skip(i).Take(Columns))
			{
				row.Add(CreateEntry(copies));
			}
			slider.Add(row);
		}
		// The new slider takes the old one's place, the old one is destroyed, and the checked ids
		// are then reapplied to the new marks.
		_slider.Replace(slider).Destroy();
		_slider = slider;
		ShowCheckmarks();
	}

	private MetroWidget CreateEntry(List<BoosterCard> copies)
	{
		// The entry shows the highest-level copy; its label gives that level and the number of
		// copies.
		BoosterCard card = copies.OrderByDescending(c => c.Level).First();
		MetroButton button = MetroButton.Create(MetroStyle.Transparent);
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		button.Add(layout);
		BoosterCardVisual visual = BoosterCardVisual.Create(card, 0.28f);
		visual.SetFacing(true);
		layout.Add(MetroIcon.Create(visual.gameObject).SetMass(3f));
		layout.Add(MetroLabel.Create(string.Format("txt_cardPickerEntry".Localize(), card.ID, card.Level, copies.Count)).SetScale(0.5f));
		MetroIcon checkmark = MetroIcon.Create(MenuSpriteID.ICONLEADERBOARDGREENCHECKMARK, 1f);
		button.Add(checkmark);
		_checkmarks[card.ID] = checkmark;
		// The callback's answer is not read here; the host sets the mark through
		// ToggleCardCheckmark.
		button.OnButtonClicked += () => _onCardSelected(card);
		return button;
	}

	public void HideAllCheckmarks()
	{
		_checked.Clear();
		ShowCheckmarks();
	}

	public void ToggleCardCheckmark(string cardId)
	{
		// Remove fails for an unchecked id, which is then added, so each call flips that id's
		// state.
		if (!_checked.Remove(cardId))
		{
			_checked.Add(cardId);
		}
		ShowCheckmarks();
	}

	private void ShowCheckmarks()
	{
		foreach (KeyValuePair<string, MetroWidget> mark in _checkmarks)
		{
			mark.Value.SetActive(_checked.Contains(mark.Key));
		}
	}
}
