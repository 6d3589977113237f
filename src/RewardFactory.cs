using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class RewardFactory
{
	/// <summary>
	/// New rewards of the entries listed under the id in the rewards table; null for an unknown id.
	/// Each entry's "type" picks its kind ("ore": {"LootItem": id, "Amount": n}; "card": {"CardID": id, "Level": n};
	/// "randomCard": {"Rarity": rarity}); "Weight" defaults
	/// to 1.
	/// </summary>
	public static List<Reward> Create(string rewardId)
	{
		ArrayList entries = Databases.RewardDB.GetConfig(rewardId);
		if (entries == null)
		{
			Debug.LogWarning("RewardFactory: unknown reward " + rewardId);
			return null;
		}
		List<Reward> rewards = new List<Reward>();
		foreach (Hashtable entry in entries)
		{
			Reward reward = Create(entry);
			if (reward != null)
			{
				reward.Weight = JsonUtil.ExtractFloat(entry, "Weight", 1f, true);
				rewards.Add(reward);
			}
		}
		return rewards;
	}

	private static Reward Create(Hashtable entry)
	{
		switch (JsonUtil.ExtractString(entry, "type"))
		{
		case "ore":
			return new OreReward(new Inventory(LootItemFactory.Create(JsonUtil.ExtractString(entry, "LootItem")), JsonUtil.ExtractInt(entry, "Amount")));
		case "card":
			return new BoosterCardReward(BoosterCardFactory.Create(JsonUtil.ExtractString(entry, "CardID"), JsonUtil.ExtractInt(entry, "Level", 1, true)));
		case "randomCard":
			return new RandomBoosterCardReward(EnumUtil.Parse(JsonUtil.ExtractString(entry, "Rarity"), Rarity.invalid));
		}
		Debug.LogWarning("RewardFactory: unknown reward type in " + entry.toJson());
		return null;
	}
}
