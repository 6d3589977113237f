using System;

/// <summary>
/// A message with a title and one action button. The button raises OnActionButton1Clicked; the
/// handlers pop the alert themselves.
/// </summary>
public class MetroPopupAlert : MetroPopupPage
{
	public event Action OnActionButton1Clicked;

	/// <summary>
	/// closeButton adds the X button; backKey false keeps the back key from closing the alert.
	/// </summary>
	public MetroPopupAlert Setup(string title, string message, string button, bool closeButton = true, bool backKey = true)
	{
		Setup(title, message, MetroButton.Create(button), closeButton);
		if (!backKey)
		{
			_onBackKey = null;
		}
		return this;
	}

	public MetroPopupAlert Setup(string title, string message, MetroButton button)
	{
		return Setup(title, message, button, true);
	}

	private MetroPopupAlert Setup(string title, string message, MetroButton button, bool closeButton)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		if (closeButton)
		{
			AddPopupCloseButton();
		}
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(title));
		layout.Add(MetroLabel.Create(MetroStyle.Paragraph, message.Localize().Wrap(30)).SetMass(2f));
		layout.Add(button);
		button.OnButtonClicked += delegate
		{
			if (OnActionButton1Clicked != null)
			{
				OnActionButton1Clicked();
			}
		};
		return this;
	}
}
