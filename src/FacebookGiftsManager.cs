using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook;

/// <summary>
/// The Facebook inbox: the gifts and requests friends sent the player, read into
/// FriendGiftsReceived (null until the first answer), which Facebook gives a frame after each ask
/// (OnGiftsUpdated then). Claiming a gift puts its rewards in the inventory; sending gives loot to
/// friends.
/// </summary>
public class FacebookGiftsManager : AutoSingleton<FacebookGiftsManager>
{
	public Dictionary<string, Gift> FriendGiftsReceived;
	public event Action OnGiftsUpdated;
	private readonly Dictionary<string, DateTime> _firstSeen = new Dictionary<string, DateTime>();

	public void CheckForGiftRequest()
	{
		StartCoroutine(Answer(null));
	}

	/// <summary>
	/// Next frame: does the work, then reads the inbox again and raises OnGiftsUpdated.
	/// </summary>
	private IEnumerator Answer(Action work)
	{
		yield return null;
		if (work != null)
		{
			work();
		}
		FriendGiftsReceived = new Dictionary<string, Gift>();
		foreach (Hashtable request in FB.Requests())
		{
			Gift gift = new Gift(request);
			FriendGiftsReceived[gift.Id] = gift;
		}
		UpdateGiftCreatedTime();
		if (OnGiftsUpdated != null)
		{
			OnGiftsUpdated();
		}
	}

	/// <summary>
	/// The gifts waiting, as the last answer had them.
	/// </summary>
	public int GiftCount()
	{
		return FriendGiftsReceived == null ? 0 : FriendGiftsReceived.Values.Count(g => g.GiftType == GiftType.gift);
	}

	/// <summary>
	/// Stamps the entries Facebook gave no creation time with the time they were first seen.
	/// </summary>
	public void UpdateGiftCreatedTime()
	{
		foreach (Gift gift in FriendGiftsReceived != null ? FriendGiftsReceived.Values.ToList() : new List<Gift>())
		{
			if (gift.CreatedTime == DateTime.MinValue)
			{
				if (!_firstSeen.ContainsKey(gift.Id))
				{
					_firstSeen[gift.Id] = DateTime.Now;
				}
				gift.CreatedTime = _firstSeen[gift.Id];
			}
		}
	}

	/// <summary>
	/// Deletes the gift from the inbox and puts its rewards in the inventory: GiftClaimSucceededEvent
	/// with them, or GiftClaimFailedEvent when the gift is no longer there.
	/// </summary>
	public void ClaimGift(Gift gift)
	{
		StartCoroutine(Answer(delegate
		{
			if (!FB.Requests().Cast<Hashtable>().Any(r => (string)r["id"] == gift.Id))
			{
				GameEvents.OnGiftClaimFailed();
				return;
			}
			FB.DeleteRequest(gift.Id);
			gift.Rewards.ForEach(r => r.Redeem());
			GameEvents.OnGiftClaimSucceeded(gift.Rewards);
		}));
	}

	/// <summary>
	/// Sends the rewards' loot to the friends, taken from the player's inventory when fromInventory
	/// (nothing is sent when the player is short of it).
	/// </summary>
	public void SendGifts(List<string> to, List<Reward> rewards, bool fromInventory)
	{
		StartCoroutine(Answer(delegate
		{
			List<Price> prices = rewards.ConvertAll(r => new Price(((OreReward)r).Inventory));
			Action send = delegate
			{
				FB.Send("gift", to, new Hashtable { { "rewards", new ArrayList(prices.ConvertAll(p => new Hashtable { { "loot", p.LootItem.ItemID }, { "amount", p.Amount } })) } });
			};
			if (fromInventory)
			{
				AutoSingleton<LootManager>.Instance.Expense(prices, send, delegate(Price missing, Action retry, Action cancel) { });
			}
			else
			{
				send();
			}
		}));
	}

	/// <summary>
	/// Deletes the request from the inbox; refresh reads the inbox again, notifySender tells the
	/// sender it was declined.
	/// </summary>
	public void DeleteRequest(string requestId, bool refresh, bool notifySender)
	{
		Gift gift;
		if (notifySender && FriendGiftsReceived != null && FriendGiftsReceived.TryGetValue(requestId, out gift))
		{
			FB.Send("decline", new List<string> { gift.SenderId }, new Hashtable { { "request", requestId } });
		}
		FB.DeleteRequest(requestId);
		if (refresh)
		{
			CheckForGiftRequest();
		}
	}
}
