/*
 * A popup that lists the player's loadout slots as rows in a vertical slider, followed by a row to
 * buy another slot while the maximum isn't reached. The public setup chosen sets the mode. With a
 * deck callback, each row starts with a ButtonSelectDeck. Without one, each row starts with a
 * button that opens MenuLoadoutsCardPicker for that slot. UpdateLoadoutsCards rebuilds a row's
 * card area, showing cards as zoom buttons and free positions as buttons into the picker. Buying a
 * slot swaps the buy row for the new slot's row and adds a buy row below it.
 */
using System;
using System.Collections.Generic;

public class PopupLoadouts : MetroPopupPage
{
    private MetroSlider _slider;
    private bool _selectDeckOnly;
    private Action<LoadoutsSlot> _onDeckSelected;

    /// <summary>
    /// Rows, card visuals and deck buttons are all put on this layer, the same layer the viewport
    /// is created with.
    /// </summary>
    private int _viewportLayer = MetroSkin.ClippedGUILayer2;

    public PopupLoadouts SetupSelectDeck(Action<LoadoutsSlot> onDeckSelected)
    {
        return Setup(onDeckSelected);
    }

    public PopupLoadouts SetupSelectCards()
    {
        return Setup();
    }

    private PopupLoadouts Setup(Action<LoadoutsSlot> onDeckSelected = null)
    {
        _onDeckSelected = onDeckSelected;
        // The mode comes from the callback alone: a null callback means card editing.
        _selectDeckOnly = onDeckSelected != null;
        SetStyle(MetroStyle.DefaultWithBackground);
        AddPopupCloseButton();

        // main layout
        MetroLayout mainLayout = MetroLayout.Create(new MetroStyleFramed(3.0f, 4.5f), Direction.vertical);
        Add(mainLayout);

        // add title
        mainLayout.Add(MetroLabel.Create("txt_loadoutsTitle"));

        MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, _viewportLayer);
        viewport.SetMass(8.0f);
        mainLayout.Add(viewport);

        // add slider
		MetroLayout sliderLayout = MetroLayout.Create(new MetroStyleFramed(0.0f, 1.0f), Direction.horizontal);
        viewport.Add(sliderLayout);

        _slider = MetroSlider.Create(Direction.vertical, 4.5f);
		sliderLayout.Add(_slider);

        AddSlots();

        return this;
    }

    private void AddSlots()
    {
        // Each row index is the slot's position in the manager's list. The buy row takes the next
        // index, and the same index is passed to UnlockSlot when buying.
        List<LoadoutsSlot> allSlots = AutoSingleton<LoadoutsManager>.Instance.GetSlots();

        int row = 0;
        foreach (LoadoutsSlot slot in allSlots)
        {
            AddUnlockedSlots(row, slot);
            ++row;
        }
        AddSlotToBuy(row);
    }

    private void AddUnlockedSlots(int row, LoadoutsSlot slot)
    {
        MetroLayout loadoutLayout = MetroLayout.Create(new MetroStyleRow(row), Direction.horizontal);
        // cardLayout is created before the button so the click handler can capture it and rebuild
        // it later.
        MetroLayout cardLayout = MetroLayout.Create(Direction.horizontal);

        // add deck selection widget
        MetroWidget button = null;
        if (_selectDeckOnly)
        {
            button = ButtonSelectDeck.Create(slot, _onDeckSelected, _viewportLayer);
        }
        else
        {

            MetroButton cardPickerButton = MetroButton.Create("txt_loadoutsSelectCards".Localize().Wrap(10));
            cardPickerButton.Label.SetScale(0.8f);

            // add view/select button
            cardPickerButton.OnButtonClicked += () =>
            {
                ShowCardPicker(cardLayout, slot, cardPickerButton);
            };

            button = cardPickerButton;
        }


		loadoutLayout.Add(button);
        button.SetMass(2.0f);

        // add card slots
		loadoutLayout.Add(cardLayout);
		cardLayout.SetMass(3.0f);

		UpdateLoadoutsCards(cardLayout, slot, button);

        loadoutLayout.SetLayer(_viewportLayer);
        _slider.Add(loadoutLayout);
    }

    private void ShowCardPicker(MetroLayout cardLayout, LoadoutsSlot slot, MetroWidget selectCardsButton)
    {
        MenuLoadoutsCardPicker popup = MetroMenuPage.Create<MenuLoadoutsCardPicker>().Setup((modifiedSlot) =>
        {
            // Only a full copy arrives here. Its cards are written back to the real slot, and then
            // the row's card area is rebuilt and reflowed.
            slot.SetCards(modifiedSlot.GetBoosterCards());
            UpdateLoadoutsCards(cardLayout, slot, selectCardsButton);
            cardLayout.Reflow();
        }, slot, AutoSingleton<BoosterCardManager>.Instance.GetOrganizedInventory());
        AutoSingleton<MetroMenuStack>.Instance.Push(popup);
    }

    private void UpdateLoadoutsCards(MetroLayout cardSlotLayout, LoadoutsSlot slot, MetroWidget selectCardsButton)
    {
        cardSlotLayout.Clear();

        // add current cards
        int i = 0;

        List<BoosterCard> cards = slot.GetBoosterCards();

        foreach (BoosterCard card in cards)
        {
            MetroButton zoomButton = MetroButton.Create(MetroStyle.Transparent);

            BoosterCardVisual cardVisual = BoosterCardVisual.Create(card, 0.28f);
            MetroSkin.SetLayer(cardVisual.gameObject, _viewportLayer);
            cardVisual.SetFacing(true);
            cardVisual.transform.parent = zoomButton.transform;

            // view card closeup
            zoomButton.OnButtonClicked += () =>
            {
                PopupZoomedCard popup = MetroMenuPage.Create<PopupZoomedCard>().Setup(card);
                AutoSingleton<MetroMenuStack>.Instance.Push(popup);
            };

            cardSlotLayout.Add(zoomButton);
            ++i;
        }

        // add empty slots
        for (; i < 3; ++i)
        {
            // Free positions are buttons too, each opening the same picker as the row's main
            // button. For example, one card in the slot leaves two such buttons.
            MetroIcon blankIcon = MetroIcon.Create(MenuSpriteID.ICONLOADOUTBLANKSLOT, 1.4f);
            MetroButton button = MetroButton.Create(MetroStyle.Transparent);
            button.Add(blankIcon);

            // add card on an empty spot
            button.OnButtonClicked += () =>
            {
                ShowCardPicker(cardSlotLayout, slot, selectCardsButton);
            };

            cardSlotLayout.Add(button);
        }

        // enable button deck if successfully equipped
        if (_selectDeckOnly)
        {
            // In deck mode the deck button is active only when the slot has no empty position, so
            // an incomplete loadout can't be chosen as a deck.
            selectCardsButton.SetActive(!slot.HasEmptySlot());
        }

        cardSlotLayout.SetLayer(_viewportLayer);
    }

    private void AddSlotToBuy(int row)
    {
        // No buy row is added once row reaches GetSlotsMax. For example, with a maximum of 4 and 4
        // unlocked slots, row is 4 and the method returns.
        if (row >= AutoSingleton<LoadoutsManager>.Instance.GetSlotsMax())
        {
            return;
        }

        MetroLayout layout = MetroLayout.Create(new MetroStyleRow(row), Direction.horizontal);

        //info
        Price price = AutoSingleton<LoadoutsManager>.Instance.GetNewSlotPrice();

        // button
        MetroButton button = MetroButton.Create();
		button.SetMass(2.0f);
        layout.Add(button);

        MetroGlue glue = MetroGlue.Create(Direction.vertical);
        button.Add(glue);

        MetroLabel buttonTitle = MetroLabel.Create("txt_loadoutsAddSlot".Localize().Wrap(10));
        buttonTitle.SetScale(0.8f);
        glue.Add(buttonTitle);

        WidgetPrice widgetPrice = WidgetPrice.Create(price, 1.2f, 0.8f);
        glue.Add(widgetPrice);

        button.OnButtonClicked += () =>
        {
            PopupPurchaseConfirmation popup = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_loadoutsNewSlotConfirmationTitle", "txt_loadoutsNewSlotConfirmationMsg", price);
            popup.OnActionButtonClicked += () =>
            {
                AutoSingleton<MetroMenuStack>.Instance.Pop();
                AutoSingleton<LootManager>.Instance.Expense(price, () =>
                {
                    PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
                    // The buy row is removed and destroyed before UnlockSlot. If UnlockSlot
                    // returns null, nothing replaces it and no new buy row appears.
                    layout.Remove().Destroy();
                    LoadoutsSlot slot = AutoSingleton<LoadoutsManager>.Instance.UnlockSlot(row, price);
                    if (slot != null)
                    {
                        AddUnlockedSlots(row, slot);
                        // The recursive call adds the next buy row at row + 1, and it returns at
                        // once if that index reaches the maximum.
                        AddSlotToBuy(row + 1);
                    }
                    // The slider is reflowed in both cases, so it lays out whichever rows changed.
                    _slider.Reflow();
                }, MetroSkin.HandleCantAfford);
            };
            AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
        };

        // The empty card area repeats the 2-to-3 mass split of the slot rows, so the buy button
        // gets the same width share as the other row buttons.
        MetroLayout cardLayout = MetroLayout.Create(Direction.horizontal);
        layout.Add(cardLayout);
        cardLayout.SetMass(3.0f);

        layout.SetLayer(_viewportLayer);
        _slider.Add(layout);
    }
}
