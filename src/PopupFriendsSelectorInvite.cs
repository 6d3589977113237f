using System;
using System.Collections.Generic;

/// <summary>
/// Picks the friends to invite from a platform: a row per friend who does not play yet (one
/// already invited can be picked again once a day, as a reminder), the progress widget, and the
/// send button. FriendSelectedEvent gives the number of new friends picked. onClose gets the ids
/// invited (none when closed); the caller takes the page off the stack.
/// </summary>
public class PopupFriendsSelectorInvite : MetroPopupPage
{
	public event Action<int> FriendSelectedEvent;
	private readonly List<string> _selected = new List<string>();
	private int _newSelected;
	private Action<List<string>> _onClose;

	public PopupFriendsSelectorInvite Setup(string titleKey, string messageKey, WidgetInvitationProgress progress, SocialPlatform platform, Action<List<string>> onClose)
	{
		_onClose = onClose;
		SetStyle(MetroStyle.DefaultWithBackground);
		MetroButton close = MetroButton.Create(MetroStyle.Transparent);
		close.Add(MetroIcon.Create(MenuSpriteID.ICONCLOSE));
		close.SetAlignment(MetroAlign.TopRight);
		close.SetFixedSize(3f);
		close.OnButtonClicked += delegate
		{
			_onClose(new List<string>());
		};
		Add(close);
		_onBackKey = close.Click;
		ActivateEscapeKeyHandling();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(titleKey));
		if (messageKey != string.Empty)
		{
			layout.Add(MetroLabel.Create(MetroStyle.Paragraph, messageKey.Localize().Wrap(30)));
		}
		layout.Add(progress);
		MetroSlider friends = MetroSlider.Create(Direction.vertical, 4f);
		layout.Add(friends.SetMass(4f));
		foreach (User friend in AutoSingleton<FriendsManager>.Instance.GetInvitableFriends().FindAll(f => f._socialPlatform == platform))
		{
			friends.Add(CreateFriendRow(friend));
		}
		MetroButton send = MetroButton.Create("txt_inviteSend");
		send.OnButtonClicked += delegate
		{
			_onClose(AutoSingleton<FriendsInviteManager>.Instance.Invite(_selected));
		};
		layout.Add(send);
		return this;
	}

	private MetroWidget CreateFriendRow(User friend)
	{
		Invitation invitation = AutoSingleton<FriendsInviteManager>.Instance.GetInvitation(friend._id);
		if (invitation != null && !invitation.CanPoke())
		{
			return MetroLabel.Create(string.Format("txt_inviteSent".Localize(), friend._name));
		}
		return MetroButtonToggle.Create(false, delegate(bool isSetup, bool on)
		{
			if (!isSetup)
			{
				if (on)
				{
					_selected.Add(friend._id);
				}
				else
				{
					_selected.Remove(friend._id);
				}
				_newSelected += invitation != null ? 0 : (on ? 1 : -1);
				if (FriendSelectedEvent != null)
				{
					FriendSelectedEvent(_newSelected);
				}
			}
			MetroGlue glue = MetroGlue.Create(Direction.horizontal);
			glue.Add(MetroIcon.Create(on ? MenuSpriteID.ICONCHECKED : MenuSpriteID.ICONUNCHECKED));
			glue.Add(MetroLabel.Create(invitation == null ? friend._name : string.Format("txt_invitePoke".Localize(), friend._name)));
			return glue;
		});
	}
}
