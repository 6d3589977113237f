/*
 * Builds the main menu as one framed vertical column: a title label, then a button per screen.
 * Each button, when tapped, pushes a newly made popup page onto the menu stack.
 */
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
		// Buttons appear in the column in the order they are added here.
		AddButton("txt_otherSettings", () => MetroMenuPage.Create<PopupSettings>().Setup());
		foreach (ShopConfig shop in Databases.ShopDB.GetConfigs())
		{
			// Each shop in the shop table gets its own button; its type is taken into a local that
			// the button's lambda captures.
			string shopType = shop.ShopType;
			AddButton(shop.Title, () => MetroMenuPage.Create<PopupShop>().Setup(shopType));
		}
		AddButton("txt_otherBuyCards", () => MetroMenuPage.Create<PopupBuyCards>().Setup());
		AddButton("txt_otherChests", () => MetroMenuPage.Create<PopupChests>().Setup());
		AddButton("txt_otherRubies", () => MetroMenuPage.Create<PopupIAP>().Setup(null, null));
		AddButton("txt_otherLoadouts", () => MetroMenuPage.Create<PopupLoadouts>().SetupSelectCards());
		AddButton("txt_otherPlay", () => MetroMenuPage.Create<PopupMode>().Setup(AutoSingleton<ModeManager>.Instance.GetModeStatuses()));
		AddButton("txt_otherCharacters", () => MetroMenuPage.Create<PopupSelectCharacter>().Setup());
		AddButton("txt_otherMuseum", () => MetroMenuPage.Create<PopupMuseum>().Setup());
		AddButton("txt_otherFactory", () => MetroMenuPage.Create<PopupFactory>().Setup());
		AddButton("txt_otherLeaderboards", () => MetroMenuPage.Create<PopupLeaderboards>().Setup(LeaderboardType.deepest));
		AddButton("txt_otherGiftInbox", () => MetroMenuPage.Create<PopupTradeCenter>().Setup(null));
		AddButton("txt_otherInvites", () => MetroMenuPage.Create<PopupSocial>().Setup());
		return this;
	}

	/// <summary>
	/// open runs at each click, not here, so every tap builds a fresh page; a popped page is closed
	/// and destroyed, so one instance could not be pushed again.
	/// </summary>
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
