using System;

/// <summary>
/// A special offer's button: its title, the time it has left and its price. A tap asks to buy it;
/// once bought, onPurchased gets the offer.
/// </summary>
public class WidgetSpecialOffer : MetroButton
{
	public static WidgetSpecialOffer Create(SpecialOffer offer, float mass, Action<SpecialOffer> onPurchased)
	{
		WidgetSpecialOffer widget = New<WidgetSpecialOffer>(MetroStyle.ModeButton);
		widget.SetMass(mass);
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		widget.Add(layout);
		layout.Add(MetroLabel.Create(MetroStyle.ModeButtonTitle, offer.Title));
		MetroLayout row = MetroLayout.Create(Direction.horizontal);
		layout.Add(row);
		row.Add(MetroLabelTimer.Create(MetroStyle.ModeButtonTimer, () => "txt_modeTimerEndsInLabel".Localize() + " " + TimeUtil.FormatBuilder(offer.GetRemainingSeconds(AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime()))));
		row.Add(WidgetPrice.Create(offer.Price, 1.25f, 1f));
		widget.OnButtonClicked += delegate
		{
			PopupPurchaseConfirmation popup = MetroMenuPage.Create<PopupPurchaseConfirmation>().Setup(offer.Title, "txt_offerMessage", offer.Price);
			popup.OnActionButtonClicked += delegate
			{
				AutoSingleton<MetroMenuStack>.Instance.Pop();
				offer.Buy(() => onPurchased(offer));
			};
			AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
		};
		return widget;
	}
}
