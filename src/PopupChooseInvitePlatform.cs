using System;
using System.Collections.Generic;

/// <summary>
/// Asks where to invite friends from (Facebook on this build) and puts that platform's friend
/// selector in its place; onSuccess gets the ids invited, and the selector closed with none sent
/// only goes away.
/// </summary>
public class PopupChooseInvitePlatform : MetroPopupPage
{
	public PopupChooseInvitePlatform Setup(Action<List<string>> onSuccess)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create("txt_inviteChoosePlatform"));
		MetroButton facebook = MetroButton.Create();
		MetroGlue glue = MetroGlue.Create(Direction.horizontal);
		glue.Add(MetroIcon.Create(MenuSpriteID.ICONFACEBOOK));
		glue.Add(MetroLabel.Create("Facebook"));
		facebook.Add(glue);
		facebook.OnButtonClicked += delegate
		{
			WidgetInvitationProgress progress = WidgetInvitationProgress.Create(SocialPlatform.facebook, true, AutoSingleton<FriendsInviteManager>.Instance.GetInvitesToNextReward());
			PopupFriendsSelectorInvite selector = MetroMenuPage.Create<PopupFriendsSelectorInvite>();
			selector.FriendSelectedEvent += progress.OnFriendSelected;
			AutoSingleton<MetroMenuStack>.Instance.Replace(selector.Setup("txt_socialInviteFacebook", "txt_inviteMessage", progress, SocialPlatform.facebook, delegate(List<string> invited)
			{
				if (invited.Count > 0)
				{
					onSuccess(invited);
				}
				else
				{
					AutoSingleton<MetroMenuStack>.Instance.Pop();
				}
			}), MetroAnimation.slideLeft);
		};
		layout.Add(facebook);
		return this;
	}
}
