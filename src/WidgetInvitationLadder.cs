/*
 * Shows the invite count, then one rung per ladder step with its card picture, the invitations it
 * needs and its reward state, then an invite button. Create subscribes Build to the manager's
 * invites-changed event, so every change clears and rebuilds the whole widget. OnDestroy
 * unsubscribes, going through the manager only while it still exists.
 */
using System;

/// <summary>
/// The invite reward ladder: a rung per step of FriendsInviteManager.LadderSteps with its card, the
/// invitations it needs and its state (a claim button when ready), then the invite button. It is
/// rebuilt whenever the invitations change.
/// </summary>
public class WidgetInvitationLadder : MetroWidget
{
	/// <summary>
	/// One picture per rung, indexed by step, so the ladder shows at most six steps; a seventh step
	/// would index past the array.
	/// </summary>
	private static readonly MetroSpriteData[] Cards = { MenuSpriteID.ICONINVITECARD1, MenuSpriteID.ICONINVITECARD2, MenuSpriteID.ICONINVITECARD3, MenuSpriteID.ICONINVITECARD4, MenuSpriteID.ICONINVITECARD5, MenuSpriteID.ICONINVITECARD6 };
	private Action _onInvite;

	public static WidgetInvitationLadder Create(Action onInvite)
	{
		WidgetInvitationLadder ladder = New<WidgetInvitationLadder>(null);
		ladder._onInvite = onInvite;
		AutoSingleton<FriendsInviteManager>.Instance.OnInvitesChanged += ladder.Build;
		ladder.Build();
		return ladder;
	}

	private void OnDestroy()
	{
		if (AutoSingleton<FriendsInviteManager>.IsCreated())
		{
			AutoSingleton<FriendsInviteManager>.Instance.OnInvitesChanged -= Build;
		}
	}

	private void Build()
	{
		// Removes the previous build's content, so rebuilds do not stack.
		Clear();
		FriendsInviteManager invites = AutoSingleton<FriendsInviteManager>.Instance;
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(string.Format("txt_inviteCount".Localize(), invites.GetFacebookInviteCount())));
		MetroLayout rungs = MetroLayout.Create(Direction.horizontal);
		layout.Add(rungs.SetMass(3f));
		for (int i = 0; i < FriendsInviteManager.LadderSteps.Length; i++)
		{
			MetroLayout rung = MetroLayout.Create(Direction.vertical);
			rungs.Add(rung);
			rung.Add(MetroIcon.Create(Cards[i]));
			rung.Add(MetroLabel.Create(FriendsInviteManager.LadderSteps[i].ToString()));
			rung.Add(CreateState(invites.GetRewardState(i)));
		}
		MetroButton invite = MetroButton.Create("txt_inviteFriends");
		invite.OnButtonClicked += _onInvite;
		layout.Add(invite);
		Reflow();
	}

	private MetroWidget CreateState(LadderRewardState state)
	{
		if (state == LadderRewardState.ready)
		{
			MetroButton claim = MetroButton.Create("txt_inboxClaim");
			// The claim button calls RedeemReward without a step index.
			claim.OnButtonClicked += AutoSingleton<FriendsInviteManager>.Instance.RedeemReward;
			return claim;
		}
		// Redeemed shows a check mark; any other state that is not ready shows a lock.
		return MetroIcon.Create(state == LadderRewardState.redeemed ? MenuSpriteID.ICONLEADERBOARDGREENCHECKMARK : MenuSpriteID.ICONLOCK);
	}
}
