using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The factory's recipes. A recipe's ingredients are a JSON object: "Cards" [{"CardID", "Level"}]
/// and "Loot" [{"LootItem", "Amount"}] for convertBC ("Artifact": true asks the player for one
/// artifact more), "Rarity" for convertAnyBC (any spare card of that rarity).
/// </summary>
public class RecipesManager : AutoSingleton<RecipesManager>
{
	/// <summary>
	/// New recipes built from the recipes table, each by its RecipeType.
	/// </summary>
	public List<Recipe> GetRecipes()
	{
		return Databases.RecipeDB.GetConfigs().ConvertAll(Create);
	}

	private static Recipe Create(RecipeConfig config)
	{
		Hashtable data = config.IngredientsData.hashtableFromJson();
		switch (config.RecipeType)
		{
		case RecipeType.convertBC:
			List<BoosterCard> cards = new List<BoosterCard>();
			foreach (Hashtable card in JsonUtil.ExtractArrayList(data, "Cards", new ArrayList(), true))
			{
				cards.Add(BoosterCardFactory.Create(JsonUtil.ExtractString(card, "CardID"), JsonUtil.ExtractInt(card, "Level", 1, true)));
			}
			return new ConvertBCRecipe(config, cards, Loot(data).ConvertAll(p => (Inventory)p));
		case RecipeType.convertAnyBC:
			return new ConvertAnyBCRecipe(config, EnumUtil.Parse(JsonUtil.ExtractString(data, "Rarity"), Rarity.invalid));
		}
		return new Recipe(config);
	}

	private static List<Price> Loot(Hashtable data)
	{
		List<Price> loot = new List<Price>();
		foreach (Hashtable price in JsonUtil.ExtractArrayList(data, "Loot", new ArrayList(), true))
		{
			loot.Add(Price.FromJsonData(price));
		}
		return loot;
	}

	/// <summary>
	/// What the player is missing of the ingredients' loot: the shortfall of the first loot item
	/// not owned in full (its entries counted together), or null when all the loot is there.
	/// </summary>
	public static Price PriceFromIngredients(string ingredientsData)
	{
		List<Price> loot = Loot(ingredientsData.hashtableFromJson());
		foreach (Price price in loot)
		{
			int owned = AutoSingleton<LootManager>.Instance.Get(price.LootItem).Amount;
			int needed = loot.FindAll(p => p.LootItem.Equals(price.LootItem)).Sum(p => p.Amount);
			if (owned < needed)
			{
				return new Price(price.LootItem, needed - owned);
			}
		}
		return null;
	}

	/// <summary>
	/// Grants the rewards and shows them one popup after the other; false when there are none.
	/// </summary>
	public bool ProvideReward(List<Reward> rewards)
	{
		if (rewards == null || rewards.Count == 0)
		{
			return false;
		}
		// A random card becomes a concrete card for this craft, so the recipe keeps its own reward.
		PopupReward.DoRewardsPopupChain(rewards.ConvertAll(r => r is RandomBoosterCardReward ? new BoosterCardReward((RandomBoosterCardReward)r) : r), null);
		return true;
	}
}
