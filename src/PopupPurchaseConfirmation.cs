using System;
using System.Collections.Generic;

/// <summary>
/// Asks before a purchase: the title, the message and a buy button showing the prices. The button
/// raises OnActionButtonClicked; the handlers pop the popup themselves. The close button cancels.
/// </summary>
public class PopupPurchaseConfirmation : MetroPopupPage
{
	public event Action OnActionButtonClicked;

	public PopupPurchaseConfirmation Setup(string title, string message, Price price)
	{
		return Setup(title, message, new List<Price> { price });
	}

	public PopupPurchaseConfirmation Setup(string title, string message, List<Price> prices)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(title));
		layout.Add(MetroLabel.Create(MetroStyle.Paragraph, message.Localize().Wrap(30)).SetMass(2f));
		MetroButton button = MetroButton.Create();
		MetroLayout row = MetroLayout.Create(Direction.horizontal);
		button.Add(row);
		row.Add(MetroLabel.Create("txt_otherBuy"));
		foreach (Price price in prices)
		{
			row.Add(WidgetPrice.Create(price, 1f));
		}
		button.OnButtonClicked += delegate
		{
			if (OnActionButtonClicked != null)
			{
				OnActionButtonClicked();
			}
		};
		layout.Add(button);
		return this;
	}
}
