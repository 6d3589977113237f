/// <summary>
/// The way into the free stuff (ad videos and the offer wall) from the stores.
/// </summary>
public static class FreeStuffUIHandler
{
	public static MetroButton GetFreeStuffStoreButton()
	{
		MetroButton button = MetroButton.Create("txt_freeStuffButton");
		button.OnButtonClicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<MetroPopupFreeStuff>().Setup(), MetroAnimation.popup);
		};
		return button;
	}
}
