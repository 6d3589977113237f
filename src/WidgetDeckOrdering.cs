/*
 * Sorting controls for a card deck. WidgetDeckSorting builds one WidgetDeckOrderingButton for each
 * DeckOrdering value 0 to 2, plus an optional toggle that groups fusable cards first. A button
 * click works out a new DeckSortingState: it flips the direction if the button's ordering is
 * already selected, and otherwise switches to that ordering. UpdateSortingState then applies or
 * saves the preferred direction, refreshes the buttons and passes the state to the callback.
 * Direction preferences persist as JSON in a PersistentString.
 */
using System;
using UnityEngine;

public class WidgetDeckOrderingButton : MetroButton
{
    private WidgetDeckSorting _sortingWidget;
    private DeckOrdering _ordering;
    private DeckSortingState _sortingState;
    private MetroWidget _buttonLayout;

    /// <summary>
    /// Both arrays are indexed directly. _orderingText uses (int)DeckOrdering, so it must follow
    /// the enum's order. _orderingArrows uses 0 for descending and 1 for ascending.
    /// </summary>
    private static string[] _orderingText = new string[] { "txt_deckSortingRarity", "txt_deckSortingLevel", "txt_deckSortingIndex" };
    private static MetroSpriteData[] _orderingArrows = new MetroSpriteData[] { MenuSpriteID.ICONLEADERBOARDUP, MenuSpriteID.ICONLEADERBOARDDOWN };

    public static WidgetDeckOrderingButton Create(WidgetDeckSorting sortingWidget, DeckOrdering ordering, DeckSortingState sortingState)
    {
        GameObject gameObject = new GameObject(typeof(WidgetDeckOrderingButton).ToString());
        gameObject.transform.localPosition = Vector3.zero;
        return gameObject.AddComponent<WidgetDeckOrderingButton>().Setup(sortingWidget, ordering, sortingState);
    }

    public WidgetDeckOrderingButton Setup(WidgetDeckSorting sortingWidget, DeckOrdering ordering, DeckSortingState sortingState)
    {
        _sortingWidget = sortingWidget;
        _ordering = ordering;
        Refresh(sortingState);

        OnButtonClicked += HandleButtonClick;

        return this;
    }

    public void Refresh(DeckSortingState sortingState)
    {
        _sortingState = sortingState;
        // Each refresh rebuilds the whole content. The style marks the button selected when the
        // state's ordering is this button's, and only the selected button shows a direction arrow.
        bool selected = _sortingState.Ordering == _ordering;
        MetroStyleOrderingButton buttonStyle = new MetroStyleOrderingButton(selected);
        SetStyle(buttonStyle);

        MetroGlue widget = MetroGlue.Create(Direction.horizontal);
        if (_buttonLayout != null)
        {
            // replace the current button layou with a new one and destroy the previous one
            _buttonLayout.Replace(widget);
            _buttonLayout.Destroy();
        }
        else
        {
            // only used for the first refresh call as there is no button layout to destroy and replace
            Add(widget);
        }
        _buttonLayout = widget;

        MetroLabel label = MetroLabel.Create(buttonStyle, _orderingText[(int)_ordering]);
        _buttonLayout.Add(label);

        if (selected)
        {
            // Descending shows the up arrow at index 0, and ascending shows the down arrow.
            MetroIcon arrow = MetroIcon.Create(_orderingArrows[sortingState.Descending ? 0 : 1], 1.0f);
            _buttonLayout.Add(arrow);
        }
    }

    private void HandleButtonClick()
    {
        bool selected = _sortingState.Ordering == _ordering;
        // If this ordering is selected, the state keeps the ordering and reverses the direction.
        // Otherwise it switches to this ordering, and UpdateSortingState then replaces its
        // direction with the saved preference.
        DeckSortingState sortingState = selected ? _sortingState.InverseSortDirection() : _sortingState.ChangeOrdering(_ordering);
        _sortingWidget.UpdateSortingState(sortingState);
    }
}

public class WidgetDeckSorting : MetroWidget
{
    private DeckOrderingDirectionPref _deckOrderingDirectionPref;
    private WidgetDeckOrderingButton[] _orderingButtons;
    private DeckSortingState _sortingState;
    private Action<DeckSortingState> _onUpdateSortingState;

    /// <summary>
    /// The preferences are stored as JSON under a fixed key, so every WidgetDeckSorting reads and
    /// writes the same stored value.
    /// </summary>
    private PersistentString _deckOrderingDirectionPrefProfile = new PersistentString("_deckOrderingDirectionPref");

    public static MetroWidget Create(DeckSortingState sortingState, Action<DeckSortingState> onUpdateSortingState, bool offerGrouping)
    {
        GameObject gameObject = new GameObject(typeof(WidgetDeckSorting).ToString());
        gameObject.transform.localPosition = Vector3.zero;
        return gameObject.AddComponent<WidgetDeckSorting>().Setup(sortingState, onUpdateSortingState, offerGrouping);
    }

    public WidgetDeckSorting Setup(DeckSortingState sortingState, Action<DeckSortingState> onUpdateSortingState, bool offerGrouping)
    {
        // The preferences are loaded once at setup and written back from UpdateSortingState.
        _deckOrderingDirectionPref = DeckOrderingDirectionPref.FromJson(_deckOrderingDirectionPrefProfile.Get());
        _sortingState = sortingState;
        _onUpdateSortingState = onUpdateSortingState;

        MetroLayout sortingLayout = MetroLayout.Create(MetroStyle.MenuHelpBackground, Direction.vertical);
        Add(sortingLayout);

        MetroLayout buttonsLayout = MetroLayout.Create(Direction.horizontal);
        sortingLayout.Add(buttonsLayout);

        // Three buttons are created, cast from indices 0 to 2 to DeckOrdering, matching the three
        // entries of _orderingText.
        _orderingButtons = new WidgetDeckOrderingButton[3];
        for (int i = 0; i < _orderingButtons.Length; ++i)
        {
            WidgetDeckOrderingButton orderingButton = WidgetDeckOrderingButton.Create(this, (DeckOrdering)i, sortingState);
            _orderingButtons[i] = orderingButton;
            buttonsLayout.Add(orderingButton);
        }

        // add groping or not by fusable option
        if (offerGrouping)
        {
            MetroLayout groupByFusableLayout = MetroLayout.Create(Direction.horizontal);
            sortingLayout.Add(groupByFusableLayout);

            // The toggle builds its own content through this callback. Only calls where isSetup is
            // false push a new state with ChangeGroupByFusable, so building the content at setup
            // doesn't trigger a sort.
            MetroButtonToggle groupByFusableButton = MetroButtonToggle.Create(new MetroStyleOrderingButton(false), _sortingState.FusableFirst, (isSetup, on) =>
            {
                MetroGlue layout = MetroGlue.Create(Direction.horizontal);
                layout.Add(MetroIcon.Create(on ? MenuSpriteID.ICONLEADERBOARDGREENCHECKMARK : MenuSpriteID.ICONLEADERBOARDEMPTYCHECKBOX, 1.0f));
                MetroLabel label = MetroLabel.Create(new MetroStyleOrderingButton(false), "txt_deckFusableFirst");
                layout.Add(label);

                if (!isSetup)
                {
                    UpdateSortingState(_sortingState.ChangeGroupByFusable(on));
                }

                return layout;
            });
            groupByFusableLayout.Add(groupByFusableButton);
            groupByFusableLayout.Add(MetroSpacer.Create());
        }

        return this;
    }

    public void UpdateSortingState(DeckSortingState sortingState)
    {
        // Example: with Rarity descending, clicking Level changes the ordering, so the direction
        // comes from Level's saved preference. Clicking Level again keeps the ordering; the button
        // has already flipped the direction, and that direction is saved for Level. A grouping
        // toggle also takes the save branch and stores the unchanged direction again.
        DeckSortingState prevSortingState = _sortingState;
        _sortingState = sortingState;

        // if ordering changed
        if (prevSortingState.Ordering != _sortingState.Ordering)
        {
            // get the preferred sorting direction for this ordering
            bool descending = _deckOrderingDirectionPref.Get(_sortingState.Ordering);
            _sortingState = _sortingState.ChangeSortDirection(descending);
        }
        else
        {
            // set the preferred sorting direction
            _deckOrderingDirectionPref.Set(_sortingState.Ordering, _sortingState.Descending);
            _deckOrderingDirectionPrefProfile.Set(_deckOrderingDirectionPref.ToJsonData().toJson());
        }

        // Each button is refreshed with the final state and set back to this widget's layer,
        // because Refresh recreates the button's children.
        for (int i = 0; i < _orderingButtons.Length; ++i)
        {
            _orderingButtons[i].Refresh(_sortingState);
            _orderingButtons[i].SetLayer(GetLayer());
            Refresh();
        }

        // The callback receives the state after the preferred direction is applied, which can
        // differ from the state passed in.
        if (_onUpdateSortingState != null)
        {
            _onUpdateSortingState(_sortingState);
        }
    }
}
