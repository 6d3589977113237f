/*
 * A MetroButton for one loadout slot that rebuilds its content from the slot's timer. Once the
 * timer is done it shows a choose-deck label. While the timer runs and the TimerManager is
 * validated it shows a countdown with a skip price. In every other case it shows an error icon.
 * Create must be used so that Setup stores the slot, callback and layer before the first
 * CreateLayout. While enabled, the button rebuilds and reflows itself when its slot's timer
 * expires or when TimerManager validation changes.
 */
using System;
using UnityEngine;

/// <summary>
/// Button that displays and represent a Loadouts Slot
/// Handles Timer expired, Shows Deck ready or cooldown as well as restore with kreds
/// </summary>
public class ButtonSelectDeck : MetroButton
{
    private Action<LoadoutsSlot> _onDeckSelected;
    private LoadoutsSlot _slot;
    private int _layer;

    public static ButtonSelectDeck Create(LoadoutsSlot slot, Action<LoadoutsSlot> onDeckSelected, int layer)
    {
        // The GameObject is named after the type, and Setup runs right after AddComponent, so the
        // caller receives a button whose first layout is already built.
        return new GameObject(typeof(ButtonSelectDeck).ToString()).AddComponent<ButtonSelectDeck>().Setup(slot, onDeckSelected, layer);
    }

    private ButtonSelectDeck Setup(LoadoutsSlot slot, Action<LoadoutsSlot> onDeckSelected, int layer)
    {
        SetStyle(MetroStyle.Default);
        _onDeckSelected = onDeckSelected;
        _slot = slot;
        _layer = layer;
        CreateLayout();
        return this;
    }

    private void CreateLayout()
    {
        // Every rebuild starts from an empty button with no click actions, so repeated calls from
        // the event handlers below don't pile up widgets or handlers.
        Clear();
        ClearClickInvocationList();

        // Three outcomes: a valid timer that is done gives the select button; a valid running
        // timer with a validated TimerManager gives the countdown; an invalid timer, or a running
        // one without validated time, gives the error icon, since the countdown reads
        // GetCurrentValidatedTime.
        if (_slot.IsTimerValid())
        {
            if (_slot.IsTimerDone())
            {
                CreateSelectButton();
            }
            else if (AutoSingleton<TimerManager>.Instance.IsValidated())
            {
                CreateTimerButton();
            }
            else
            {
                CreateTimerErrorButton();
            }
        }
        else
        {
            CreateTimerErrorButton();
        }
        // The layer passed to Create is reapplied after each rebuild; PopupLoadouts passes its
        // viewport layer.
        MetroSkin.SetLayer(gameObject, _layer);
    }

    #region Timer expiration Methods   
    public override void OnEnable()
    {
        // These subscriptions are paired with the removals in OnDisable, so a disabled button
        // stops reacting to these global events.
        GameEvents.TimerExpiredEvent += OnTimerExpired;
        GameEvents.TimerManagerValidatedEvent += OnTimerManagerValidated;
        GameEvents.TimerManagerInvalidatedEvent += OnTimerManagerInvalidated;
        base.OnEnable();
    }

    public override void OnDisable()
    {
        GameEvents.TimerExpiredEvent -= OnTimerExpired;
        GameEvents.TimerManagerValidatedEvent -= OnTimerManagerValidated;
        GameEvents.TimerManagerInvalidatedEvent -= OnTimerManagerInvalidated;
        base.OnDisable();
    }

    private void OnTimerExpired(string timerID)
    {
        // Only this slot's timer matters, and a slot with no timer ignores every expiry event.
        if (_slot.Timer != null && _slot.Timer.ID == timerID)
        {
            CreateLayout();
            Reflow();
        }
    }

    private void OnTimerManagerValidated()
    {
        // Validation state decides between the countdown and the error icon, so both transitions
        // rebuild, and Reflow lays out the new children.
        CreateLayout();
        Reflow();
    }

    private void OnTimerManagerInvalidated()
    {
        CreateLayout();
        Reflow();
    }
    #endregion

    #region Timer error Methods
    private void CreateTimerErrorButton()
    {
        Add(MetroIcon.Create(MenuSpriteID.ICONTIMERERROR, 0.5f));
        OnButtonClicked += OnTimerErrorClicked;
    }

    private void OnTimerErrorClicked()
    {
        // A click does nothing if time is already validated or a validation is in progress. The
        // retry action closes the alert and calls TryValidate, and the outcome comes back through
        // the validated and invalidated events.
        if(!AutoSingleton<TimerManager>.Instance.IsValidated() && !AutoSingleton<TimerManager>.Instance.IsValidating())
        {
            // not validated and no validation pending --> popup
            MetroPopupAlert popup = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_timerErrorPopupTitle", "txt_timerErrorPopupMsg", "txt_timerErrorRetry", true, true);
            popup.OnActionButton1Clicked += () =>
            {
                AutoSingleton<MetroMenuStack>.Instance.Pop();
                AutoSingleton<TimerManager>.Instance.TryValidate();
            };
            AutoSingleton<MetroMenuStack>.Instance.Push(popup);
        }

    }
    #endregion

    #region Timer button Methods
    private void CreateTimerButton()
    {
        MetroGlue glue = MetroGlue.Create(Direction.vertical);
        Add(glue);

        // The label is given a function rather than a fixed string, so the remaining time can be
        // recomputed from the validated clock whenever the label reads it.
        MetroLabel timerLabel = MetroLabelTimer.Create(() => { return _slot.GetRemainingTimeString(AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime()); }).SetScale(0.8f);
        glue.Add(timerLabel);
        glue.Add(MetroLabel.Create("txt_loadoutsRestore").SetScale(0.8f));

        // The skip price is read once at layout time and captured by the click handler, so the
        // price shown, confirmed and charged is the same value.
        Price skipPrice = _slot.GetSkippingPrice();
        WidgetPrice widgetPrice = WidgetPrice.Create(skipPrice, 1.2f, 0.8f);
        glue.Add(widgetPrice);

        OnButtonClicked += () =>
        {

            PopupPurchaseConfirmation popup = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup("txt_loadoutsSkipConfirmationTitle", "txt_loadoutsSkipConfirmationMsg", skipPrice);
            popup.OnActionButtonClicked += () =>
            {
                AutoSingleton<MetroMenuStack>.Instance.Pop();
                // This is checked again after confirmation because the timer may have finished
                // while the popup was open; in that case the popup just closes and nothing is
                // charged.
                if (!_slot.IsTimerDone())
                {
                    // On success the sound plays, the manager skips the restore for this slot at
                    // the captured price, and the button rebuilds; MetroSkin.HandleCantAfford is
                    // passed as the second handler.
                    AutoSingleton<LootManager>.Instance.Expense(skipPrice, () =>
                    {
                        PrefabSingleton<GameSoundManager>.Instance.PlayCashRegister();
                        AutoSingleton<LoadoutsManager>.Instance.SkipRestore(_slot, skipPrice);
                        CreateLayout();
                        Reflow();
                    }, MetroSkin.HandleCantAfford);
                }
            };
            AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
        };
    }
    #endregion

    #region Select Button Create
    private void CreateSelectButton()
    {
        Add(MetroLabel.Create("txt_loadoutsChooseDeck".Localize().Wrap(10)).SetScale(0.8f));

        OnButtonClicked += () =>
        {
            // Pops the top menu page, the popup that holds this button, before handing the slot to
            // the callback.
            AutoSingleton<MetroMenuStack>.Instance.Pop();
            if (_onDeckSelected != null)
            {
                _onDeckSelected(_slot);
            }
        };
    }
    #endregion

}
