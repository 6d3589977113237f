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
		Setup(MetroLabel.Create(title), message, MetroButton.Create(button), closeButton);
		if (!backKey)
		{
			_onBackKey = null;
		}
		return this;
	}

	public MetroPopupAlert Setup(string title, string message, MetroButton button)
	{
		return Setup(MetroLabel.Create(title), message, button, true);
	}

	/// <summary>
	/// The title is a picture, such as a menu label.
	/// </summary>
	public MetroPopupAlert Setup(MetroSpriteData title, string message, string button)
	{
		return Setup(MetroIcon.Create(title), message, MetroButton.Create(button), true);
	}

	private MetroPopupAlert Setup(MetroWidget title, string message, MetroButton button, bool closeButton)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		if (closeButton)
		{
			AddPopupCloseButton();
		}
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		layout.Add(title);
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
