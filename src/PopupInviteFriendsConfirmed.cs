/// <summary>
/// Says how many friends were just invited.
/// </summary>
public class PopupInviteFriendsConfirmed : MetroPopupPage
{
	public PopupInviteFriendsConfirmed Setup(int invitedCount)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroIcon.Create(MenuSpriteID.ICONFACEBOOK));
		// string.Format fills invitedCount into the localised txt_inviteConfirmed text; the count
		// is shown as given, since nothing here checks it, not even for 0.
		layout.Add(MetroLabel.Create(string.Format("txt_inviteConfirmed".Localize(), invitedCount)));
		return this;
	}
}
