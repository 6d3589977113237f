/*
 * A popup that edits a loadout slot's booster cards, with a card picker above a row padded to
 * three positions. Setup works on a copy of the slot. The copy reaches onSlotUpdate only when the
 * popup is closed with no empty position. Picks in the WidgetCardPicker go through OnCardSelected,
 * clicks on a card in the row remove it, and both paths call OnSlotUpdate to rebuild the row and
 * the picker's checkmarks.
 */
using System;
using System.Collections.Generic;

public class MenuLoadoutsCardPicker : MetroPopupPage
{
    private LoadoutsSlot _slot;
    private MetroWidget _cardSlotsLayout;
    private WidgetCardPicker _cardPicker;

    public MenuLoadoutsCardPicker Setup(Action<LoadoutsSlot> onSlotUpdate, LoadoutsSlot slot, Dictionary<string, List<BoosterCard>> deck)
    {
        // The copy keeps the caller's slot untouched, so closing with an empty position discards
        // every edit made here.
        _slot = new LoadoutsSlot(slot);
        SetStyle(MetroStyle.DefaultWithBackground);
        AddPopupCloseButton(() =>
        {
            // pop only apply changes if slot is full, otherwise same as canceling
            if (!_slot.HasEmptySlot() && onSlotUpdate != null)
            {
                onSlotUpdate(_slot);
            }
        });

        MetroLayout mainLayout = MetroLayout.Create(new MetroStyleFramed(4.0f), Direction.vertical);
        Add(mainLayout);

        MetroLabel title = MetroLabel.Create("txt_loadoutsCardPickerTitle");
        mainLayout.Add(title);

        // create deck selector
        _cardPicker = WidgetCardPicker.Create(OnCardSelected, deck, 2.3f, false, new DeckSortingState(DeckOrdering.Rarity, true, false));
        _cardPicker.SetMass(7.0f);
        mainLayout.Add(_cardPicker);

        // add deck display
        _cardSlotsLayout = MetroLayout.Create(MetroStyle.LoadoutSelection, Direction.horizontal);
        mainLayout.Add(_cardSlotsLayout);
        _cardSlotsLayout.SetMass(2.0f);

        UpdateLoadoutsCards();

        return this;
    }

    private void UpdateLoadoutsCards()
    {
		_cardSlotsLayout.Clear();
        // Checkmarks are cleared and then toggled again for each card in the slot, so after every
        // change the picker marks exactly the slot's cards.
        _cardPicker.HideAllCheckmarks();

        int i = 0;

        List<BoosterCard> cards = _slot.GetBoosterCards();

		foreach (BoosterCard card in cards)
        {
			MetroButton cardButton = MetroButton.Create(MetroStyle.Transparent);

			BoosterCardVisual cardVisual = BoosterCardVisual.Create(card, 0.28f);
			cardVisual.SetFacing(true);
			cardVisual.transform.parent = cardButton.transform;

            _cardPicker.ToggleCardCheckmark(card.ID);

            // allow un-selection via deck selection
            cardButton.OnButtonClicked += () =>
            {
                _slot.RemoveCard(card);
                OnSlotUpdate();
            };

			_cardSlotsLayout.Add(cardButton);
            ++i;
		}

        // add empty slots
        for (; i < 3; ++i)
        {
            // This loop pads the row to three positions. For example, two cards leave i at 2, so
            // one blank icon is added.
            MetroIcon blankIcon = MetroIcon.Create(MenuSpriteID.ICONLOADOUTBLANKSLOT, 1.6f);
            _cardSlotsLayout.Add(blankIcon);
        }
    }

    /// <summary>
    /// The return value tells the picker whether its pick was applied. It is true after removing a
    /// card already in the slot or adding one to a free position, and false when the slot is full
    /// and the card is new.
    /// </summary>
    private bool OnCardSelected(BoosterCard selectedCard)
    {
        if (_slot.Contains(selectedCard))
        {
            _slot.RemoveCard(selectedCard);
            OnSlotUpdate();
            return true;
        }

        if (_slot.HasEmptySlot())
        {
            _slot.AddCard(selectedCard);
            OnSlotUpdate();
            return true;
        }

        // deselect overlay until more room is freed
        return false;
    }

    private void OnSlotUpdate()
    {
        UpdateLoadoutsCards();
        _cardSlotsLayout.Reflow();
    }
}
