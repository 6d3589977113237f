/// <summary>
/// One artifact of the museum: its name, picture and stock, its collection, and (when owned) the
/// way to the factory where it can be traded.
/// </summary>
public class MenuArtifact : MetroPopupPage
{
	public MenuArtifact Setup(LootItem artifact)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(artifact.Title));
		Inventory stock = AutoSingleton<LootManager>.Instance.Get(artifact);
		WidgetInventory stockWidget = WidgetInventory.Create(stock, 4f, Direction.vertical);
		stockWidget.SetHideItemVisual(stock.Amount == 0);
		layout.Add(stockWidget.SetMass(3f));
		layout.Add(MetroLabel.Create(MetroStyle.Paragraph, Databases.CollectionDB.GetConfig(artifact.Config.CollectionID).DisplayName));
		if (stock.Amount > 0)
		{
			MetroButton trade = MetroButton.Create("txt_artifactTrade");
			trade.OnButtonClicked += () => AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupFactory>().Setup(), MetroAnimation.popup);
			layout.Add(trade);
		}
		return this;
	}
}
