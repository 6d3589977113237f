using System;

/// <summary>
/// The root page: one button for each screen the game offers.
/// </summary>
public class MenuMain : MetroMenuPage
{
	private MetroLayout _buttons;

	public MenuMain Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		_buttons = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(_buttons);
		_buttons.Add(MetroLabel.Create("txt_menuTitle"));
		AddButton("txt_otherSettings", () => MetroMenuPage.Create<PopupSettings>().Setup());
		return this;
	}

	private void AddButton(string label, Func<MetroMenuPage> open)
	{
		MetroButton button = MetroButton.Create(label);
		button.OnButtonClicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Push(open(), MetroAnimation.popup);
		};
		_buttons.Add(button);
	}
}
