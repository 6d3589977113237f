/// <summary>
/// One card shown large, face up, with its rarity, id and level.
/// </summary>
public class PopupZoomedCard : MetroPopupPage
{
	public PopupZoomedCard Setup(BoosterCard card)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		BoosterCardVisual visual = BoosterCardVisual.Create(card, 1f);
		visual.SetFacing(true);
		layout.Add(MetroIcon.Create(visual.gameObject).SetMass(4f));
		layout.Add(MetroLabel.Create(MetroSkin.CardTitle(card)));
		return this;
	}
}
