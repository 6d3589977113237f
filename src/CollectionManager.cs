using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The museum: how many times each collection was redeemed (its stars), saved in the profile.
/// </summary>
public class CollectionManager : AutoSingleton<CollectionManager>
{
	private const string SaveKey = "collections";

	private static Hashtable Saved()
	{
		return Preference.GetString(SaveKey, "{}").hashtableFromJson();
	}

	public int GetRedeemCount(string collectionId)
	{
		return JsonUtil.ExtractInt(Saved(), collectionId, 0, true);
	}

	/// <summary>
	/// The player's live stock of each artifact of the collection.
	/// </summary>
	public List<Inventory> GetItems(string collectionId)
	{
		return Databases.LootDB.GetConfigs().FindAll(c => c.CollectionID == collectionId).ConvertAll(c => AutoSingleton<LootManager>.Instance.Get(new LootItem(c)));
	}

	/// <summary>
	/// The collections of which the player owns an artifact, with their artifacts.
	/// </summary>
	public Dictionary<CollectionConfig, List<Inventory>> GetOwnedCollections()
	{
		Dictionary<CollectionConfig, List<Inventory>> owned = new Dictionary<CollectionConfig, List<Inventory>>();
		foreach (CollectionConfig collection in Databases.CollectionDB.GetConfigs())
		{
			List<Inventory> items = GetItems(collection.CollectionID);
			if (items.Exists(i => i.Amount > 0))
			{
				owned[collection] = items;
			}
		}
		return owned;
	}

	/// <summary>
	/// How many of each artifact the next redeem takes; -1 once every redeem is done.
	/// </summary>
	public int GetRedeemAmountRequired(string collectionId)
	{
		int[] amounts = Databases.CollectionDB.GetConfig(collectionId).RedeemAmounts;
		int count = GetRedeemCount(collectionId);
		return count < amounts.Length ? amounts[count] : -1;
	}

	public bool IsRedeemable(string collectionId)
	{
		int amount = GetRedeemAmountRequired(collectionId);
		return amount > 0 && GetItems(collectionId).TrueForAll(i => i.Amount >= amount);
	}

	/// <summary>
	/// The rewards of the next redeem; null once every redeem is done.
	/// </summary>
	public List<Reward> GetNextRewards(string collectionId)
	{
		string[] rewards = Databases.CollectionDB.GetConfig(collectionId).Rewards;
		int count = GetRedeemCount(collectionId);
		return count < rewards.Length ? RewardFactory.Create(rewards[count]) : null;
	}

	/// <summary>
	/// Takes the artifacts of the next redeem, adds a star (the player's stars in all go to the museum
	/// stars board) and grants its rewards, which it returns.
	/// </summary>
	public List<Reward> RedeemCollection(string collectionId)
	{
		int amount = GetRedeemAmountRequired(collectionId);
		List<Reward> rewards = GetNextRewards(collectionId);
		AutoSingleton<LootManager>.Instance.Expense(GetItems(collectionId).ConvertAll(i => new Price(i.LootItem, amount)), null, (p, onContinue, onCancel) => {});
		Hashtable saved = Saved();
		saved[collectionId] = GetRedeemCount(collectionId) + 1;
		Preference.SetString(SaveKey, saved.toJson());
		int stars = 0;
		Databases.CollectionDB.GetConfigs().ForEach(c => stars += JsonUtil.ExtractInt(saved, c.CollectionID, 0, true));
		AutoSingleton<LeaderboardsManager>.Instance.SubmitScores(new Dictionary<LeaderboardType, int> { { LeaderboardType.museumStars, stars } });
		rewards.ForEach(r => r.Redeem());
		return rewards;
	}
}
