using System;

/// <summary>
/// A page shown over the one below it, usually with a close button.
/// </summary>
public class MetroPopupPage : MetroMenuPage
{
	/// <summary>
	/// Adds an X button in the top right corner that pops this page and then calls onClick; the back
	/// key does the same.
	/// </summary>
	protected void AddPopupCloseButton(Action onClick = null)
	{
		MetroButton button = MetroButton.Create(MetroStyle.Transparent);
		button.Add(MetroIcon.Create(MenuSpriteID.ICONCLOSE));
		button.SetAlignment(MetroAlign.TopRight);
		button.SetFixedSize(3f);
		button.OnButtonClicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop();
			if (onClick != null)
			{
				onClick();
			}
		};
		Add(button);
		_onBackKey = button.Click;
		ActivateEscapeKeyHandling();
	}
}
