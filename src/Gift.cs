using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// An entry of the Facebook inbox: a gift a friend sent the player, or a friend's ask for loot (a
/// request), with its sender, its reward (the loot given or asked for) and its creation time.
/// </summary>
public class Gift
{
	public readonly string Id;
	public readonly GiftType GiftType;
	public readonly string SenderId;
	public readonly string SenderName;
	public readonly List<Reward> Rewards = new List<Reward>();
	public DateTime CreatedTime;

	/// <summary>
	/// From a request of the Facebook store: id, type, from, loot, amount and created (optional).
	/// </summary>
	public Gift(Hashtable request)
	{
		Id = JsonUtil.ExtractString(request, "id");
		string type = JsonUtil.ExtractString(request, "type", "", true);
		GiftType = type == "gift" ? GiftType.gift : (type == "request" ? GiftType.request : GiftType.invalid);
		SenderId = JsonUtil.ExtractString(request, "from", "", true);
		User sender = AutoSingleton<FriendsManager>.Instance.GetFriend(SenderId);
		SenderName = sender != null ? sender._name : SenderId;
		LootItem item = LootItemFactory.Create(JsonUtil.ExtractString(request, "loot", "", true));
		if (item != null)
		{
			Rewards.Add(new OreReward(new Inventory(item, JsonUtil.ExtractInt(request, "amount", 1, true))));
		}
		DateTime.TryParse(JsonUtil.ExtractString(request, "created", "", true), CultureInfo.InvariantCulture, DateTimeStyles.None, out CreatedTime);
	}

	/// <summary>
	/// Newest first.
	/// </summary>
	public static int SortByDate(Gift g1, Gift g2)
	{
		return g2.CreatedTime.CompareTo(g1.CreatedTime);
	}

	/// <summary>
	/// Whether the player owns the loot a request asks for.
	/// </summary>
	public static bool CanAfford(Gift gift)
	{
		return gift.HasRewards() && AutoSingleton<LootManager>.Instance.CanAfford(gift.GetPrice());
	}

	public bool HasRewards()
	{
		return Rewards.Count > 0;
	}

	public bool IsRewardValid()
	{
		return GiftType != GiftType.invalid && HasRewards() && GetPrice().Amount > 0;
	}

	public Price GetPrice()
	{
		return new Price(((OreReward)Rewards[0]).Inventory);
	}

	public MetroWidget GetWidget(float scale)
	{
		return WidgetInventory.Create(GetPrice(), scale);
	}

	/// <summary>
	/// The loot and its amount, e.g. "2 Keys".
	/// </summary>
	public string GetName()
	{
		return GetPrice().Amount + " x " + GetPrice().LootItem.Title.Localize();
	}

	public string GetCreationTimeFormatted()
	{
		return TimeUtil.Format(CreatedTime);
	}
}
