using System;
using System.Collections;
using System.Collections.Generic;
using Facebook;

/// <summary>
/// The invitations sent to Facebook friends, kept in the profile as Invitation records (a friend is
/// reminded at most once a day), and the invite reward ladder they climb: a rung is ready once the
/// invitations reach its step, and rungs are redeemed in order.
/// </summary>
public class FriendsInviteManager : AutoSingleton<FriendsInviteManager> {
	public static readonly int[] LadderSteps = { 1, 2, 3, 5, 10, 20 };
	private const string InvitesKey = "FriendsInvites";
	private const string RedeemedKey = "FriendsInviteRewardsRedeemed";

	// Raised when an invitation is sent or a reward redeemed.
	public event Action OnInvitesChanged;

	private Dictionary<string, Invitation> Load() {
		Dictionary<string, Invitation> invitations = new Dictionary<string, Invitation>();
		foreach (DictionaryEntry saved in Preference.GetString(InvitesKey, "{}").hashtableFromJson()) {
			invitations[(string)saved.Key] = Invitation.FromJsonData((Hashtable)saved.Value);
		}
		return invitations;
	}

	// The friend's invitation, or null when not invited.
	public Invitation GetInvitation(string userId) {
		Invitation invitation;
		return Load().TryGetValue(userId, out invitation) ? invitation : null;
	}

	public int GetFacebookInviteCount() {
		return Load().Count;
	}

	// Invites the friends not invited yet and reminds those who may be poked; the others are left.
	// Gives the ids sent an invitation.
	public List<string> Invite(List<string> userIds) {
		Dictionary<string, Invitation> invitations = Load();
		List<string> sent = new List<string>();
		foreach (string id in userIds) {
			Invitation invitation;
			if (!invitations.TryGetValue(id, out invitation)) {
				invitations[id] = new Invitation(id, false, DateTime.Now);
			} else if (invitation.CanPoke()) {
				invitation.Poke();
			} else {
				continue;
			}
			sent.Add(id);
		}
		if (sent.Count > 0) {
			FB.Send("invite", sent, null);
			Hashtable saved = new Hashtable();
			foreach (KeyValuePair<string, Invitation> invitation in invitations) {
				saved[invitation.Key] = invitation.Value.ToJsonData();
			}
			Preference.SetString(InvitesKey, saved.toJson());
			Changed();
		}
		return sent;
	}

	// How many more invitations the next rung needs (0 past the top).
	public int GetInvitesToNextReward() {
		int count = GetFacebookInviteCount();
		foreach (int step in LadderSteps) {
			if (step > count) {
				return step - count;
			}
		}
		return 0;
	}

	public LadderRewardState GetRewardState(int rung) {
		return rung < Redeemed() ? LadderRewardState.redeemed : (GetFacebookInviteCount() >= LadderSteps[rung] ? LadderRewardState.ready : LadderRewardState.notReady);
	}

	public bool HasRewardToRedeem() {
		return Redeemed() < LadderSteps.Length && GetRewardState(Redeemed()) == LadderRewardState.ready;
	}

	// Redeems the lowest ready rung and grants its "inviteLadder<rung>" rewards.
	public void RedeemReward() {
		if (HasRewardToRedeem()) {
			int rung = Redeemed() + 1;
			Preference.SetString(RedeemedKey, rung.ToString());
			Changed();
			PopupReward.DoRewardsPopupChain(RewardFactory.Create("inviteLadder" + rung), null);
		}
	}

	private int Redeemed() {
		return int.Parse(Preference.GetString(RedeemedKey, "0"));
	}

	private void Changed() {
		if (OnInvitesChanged != null) {
			OnInvitesChanged();
		}
	}
}
