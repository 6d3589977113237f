/*
 * Drives the factory and the museum by ScreenText taps on the booted menu, then reads the results
 * straight from the singleton managers: ruby stock, the card inventory, the collections and
 * submitted scores. The helpers add loot and booster cards directly through the managers, with no
 * screen in between. Each case starts from the fresh profile that EngineTest prepares. The museum
 * case restarts the engine on the same data folder with EngineHost.Reset to check what was saved.
 */
using GooglePlayGames;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The factory (recipes, the artifact picker) and the museum, driven from the main menu. A new
/// profile has 50 rubies.
/// </summary>
public class FactoryMuseumTests : EngineTest
{
	/// <summary>
	/// Puts an amount of a loot item, given by id, into the player's stock through LootManager.
	/// </summary>
	private static void Give(string id, int amount)
	{
		AutoSingleton<LootManager>.Instance.Add(new Inventory(LootItemFactory.Create(id), amount));
	}

	private static void GiveCard(string id, int level)
	{
		AutoSingleton<BoosterCardManager>.Instance.AddBoosterCard(BoosterCardFactory.Create(id, level));
	}

	/// <summary>
	/// The live card inventory from BoosterCardManager, read again after each craft.
	/// </summary>
	private static List<BoosterCard> Cards()
	{
		return AutoSingleton<BoosterCardManager>.Instance.GetInventory();
	}

	[Fact]
	public void CraftingTakesTheIngredientsAndGoesOnAfterARubyTopUp()
	{
		ScreenText.Boot();
		GiveCard("DISTRIBUTION_COAL", 1);
		GiveCard("DISTRIBUTION_IRON", 1);
		// With only a COAL and an IRON card, the rare recipe opens the purchase popup, showing a
		// price of 10, instead of crafting.
		ScreenText.Tap("Factory");
		ScreenText.Tap("Craft: rare card from coal");
		string iap = ScreenText.Show();
		Assert.Contains("== PopupIAP", iap);
		Assert.Contains("\"10\"", iap);
		// The finally sets billing back to failing even if a tap throws, so later cases are not
		// paid automatically.
		try
		{
			BillingService.PayForTests(true);
			ScreenText.Tap("$0.99");
			ScreenText.Tap("Continue");
		}
		finally
		{
			BillingService.PayForTests(false);
		}
		Assert.Contains("\"New card!\"", ScreenText.Show());
		ScreenText.Tap("Continue");
		// The card's block is new: its announcement follows.
		ScreenText.Tap("Continue");
		// From 50 rubies, the top-up and the craft leave 90. Both ingredient cards are gone, so
		// the rare card is the only one left.
		Assert.Equal(90, Stock("ruby"));
		Assert.Equal(Rarity.rare, Assert.Single(Cards()).Rarity);

		GiveCard("DISTRIBUTION_GOLD", 1);
		GiveCard("DISTRIBUTION_GOLD", 1);
		GiveCard("DISTRIBUTION_COAL", 1);
		GiveCard("DISTRIBUTION_COAL", 2);
		ScreenText.Back();
		ScreenText.Tap("Factory");
		// Tapping the level-1 COAL entry checks it, so the uncommon recipe takes that card and not
		// the level-2 COAL.
		ScreenText.Tap("DISTRIBUTION_COAL, level 1");
		Assert.Matches("ICONCHECKED>\\s*\"Common card DISTRIBUTION_COAL, level 1\"", ScreenText.Show());
		ScreenText.Tap("Craft: uncommon card");
		ScreenText.Tap("Continue");
		// Of the four new commons, only the checked COAL 1 was used. The rare card, three commons
		// and the new uncommon make five.
		Assert.Equal(new[] { "DISTRIBUTION_GOLD 1", "DISTRIBUTION_GOLD 1", "DISTRIBUTION_COAL 2" }, Cards().Where(c => c.Rarity == Rarity.common).Select(c => c.ID + " " + c.Level));
		Assert.Equal(5, Cards().Count);

		// The rare recipe now fails with Missing ingredients. OK returns to the factory and no
		// rubies are taken, so the stock is still 90.
		ScreenText.Tap("Craft: rare card from coal");
		Assert.Contains("\"Missing ingredients\"", ScreenText.Show());
		ScreenText.Tap("OK");
		Assert.Contains("== PopupFactory", ScreenText.Show());
		Assert.Equal(90, Stock("ruby"));

		// One owned card stands for one entry, and entries of one item are paid together.
		BoosterCard gold = BoosterCardFactory.Create("DISTRIBUTION_GOLD", 1);
		// Worked numbers with 90 rubies in stock. Two GOLD entries with two owned GOLD cards and
		// one 50-ruby entry can be crafted. Three GOLD entries against two owned cards cannot. Two
		// 50-ruby entries sum to 100, over the 90 in stock, so they fail even though each alone
		// fits.
		List<Inventory> rubies = new List<Inventory> { new Price(LootItemFactory.Create("ruby"), 50), new Price(LootItemFactory.Create("ruby"), 50) };
		Assert.True(new ConvertBCRecipe(RecipeConfig.Invalid, new List<BoosterCard> { gold, gold }, rubies.GetRange(0, 1)).CanBeCrafted());
		Assert.False(new ConvertBCRecipe(RecipeConfig.Invalid, new List<BoosterCard> { gold, gold, gold }, new List<Inventory>()).CanBeCrafted());
		Assert.False(new ConvertBCRecipe(RecipeConfig.Invalid, new List<BoosterCard> { gold, gold }, rubies).CanBeCrafted());
	}

	[Fact]
	public void TheArtifactPickerListsOwnedArtifactsAndHandsTheChosenOneToTheRecipe()
	{
		ScreenText.Boot();
		ScreenText.Tap("Factory");
		ScreenText.Tap("Craft: rare card from an artifact");
		// With no artifacts owned, the picker shows only the empty-museum message.
		Assert.Matches("MenuArtifactPicker[^=]*Your museum is empty", ScreenText.Show());
		ScreenText.Back();
		Give("relicIdol", 2);
		Give("fossilAmmonite", 1);
		ScreenText.Tap("Craft: rare card from an artifact");
		string picker = ScreenText.Show();
		// Only owned artifacts are listed, under incomplete collections. relicMask, never given,
		// is absent, and the fossil entry comes before the relic.
		Assert.Contains("\"Incomplete collections\"", picker);
		Assert.DoesNotContain("relicMask", picker);
		Assert.True(picker.IndexOf("fossilAmmonite") < picker.IndexOf("relicIdol"));
		ScreenText.Tap("relicIdol");
		Assert.Contains("\"Trade this artifact?\"", ScreenText.Show());
		ScreenText.Tap("OK");
		Assert.Contains("\"New card!\"", ScreenText.Show());
		ScreenText.Tap("Continue");
		// The card's block is new: its announcement follows.
		ScreenText.Tap("Continue");
		Assert.Contains("== PopupFactory", ScreenText.Show());
		// Trading takes one relicIdol (2 down to 1), leaves the ammonite alone and yields exactly
		// one rare card.
		Assert.Equal(1, Stock("relicIdol"));
		Assert.Equal(1, Stock("fossilAmmonite"));
		Assert.Equal(Rarity.rare, Assert.Single(Cards()).Rarity);
	}

	[Fact]
	public void AMuseumCollectionRedeemsWhenCompleteAndTheTradeTutorialShowsOnce()
	{
		ScreenText.Boot();
		Give("fossilAmmonite", 1);
		Give("fossilTrilobite", 1);
		ScreenText.Tap("Museum");
		string museum = ScreenText.Show();
		// Fossils sort before Ancient relics. A collection never redeemed shows the new-artifact
		// tag and empty stars.
		Assert.True(museum.IndexOf("\"Fossils\"") < museum.IndexOf("\"Ancient relics\""));
		Assert.Contains("TAGNEWARTIFACTENG", museum);
		Assert.Contains("STARSEMPTY1", museum);
		Assert.Contains("\"Next reward:\"", museum);
		// The "!" mark opens the trade tutorial. Once it has been read and closed, the museum no
		// longer shows the mark.
		ScreenText.Tap("\"!\"");
		Assert.Contains("\"Trade artifacts\"", ScreenText.Show());
		ScreenText.Tap("OK");
		Assert.Contains("\"Trade at the factory\"", ScreenText.Show());
		ScreenText.Back();
		Assert.DoesNotContain("\"!\"", ScreenText.Show());

		// One of each fossil makes the collection redeemable. The reward takes 50 rubies to 70,
		// spends the ammonite, raises the stars to bronze, hides Redeem and posts a museum-stars
		// score of 1.
		ScreenText.Tap("Redeem");
		Assert.Contains("\"Rubies\"", ScreenText.Show());
		ScreenText.Tap("Continue");
		museum = ScreenText.Show();
		Assert.Contains("STARSBRONZE", museum);
		Assert.DoesNotContain("Redeem", museum);
		Assert.Contains("ICONRANDOMRARE", museum);
		Assert.Equal(70, Stock("ruby"));
		Assert.Equal(0, Stock("fossilAmmonite"));
		Assert.Equal(GPGSIds.leaderboard_museum_stars + " 1", PlayGamesPlatform.Instance.SubmittedScores.Last());

		// After a restart on the same data, the local score is still 1. The unowned trilobite is
		// drawn in angle brackets, while the owned ammonite opens its artifact page.
		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(1, AutoSingleton<LeaderboardsManager>.Instance.GetLocalScores()[LeaderboardType.museumStars]);
		Give("fossilAmmonite", 1);
		ScreenText.Tap("Museum");
		Assert.Contains("STARSBRONZE", ScreenText.Show());
		Assert.Contains("<fossilTrilobite>", ScreenText.Show());
		ScreenText.Tap("fossilAmmonite");
		Assert.Contains("== MenuArtifact", ScreenText.Show());
	}

	[Fact]
	public void ACompleteCollectionNeedsBelowZeroAndTheIngredientsPriceIsTheShortfall()
	{
		ScreenText.Boot();
		CollectionManager museum = AutoSingleton<CollectionManager>.Instance;
		// On each pass the requirement equals the pass number: 1, then 2, then 3. Giving that many
		// idols alone is not enough; the masks complete the set, and redeeming returns a non-empty
		// reward.
		for (int amount = 1; amount <= 3; amount++)
		{
			Assert.Equal(amount, museum.GetRedeemAmountRequired("relics"));
			Give("relicIdol", amount);
			Assert.False(museum.IsRedeemable("relics"));
			Give("relicMask", amount);
			Assert.True(museum.IsRedeemable("relics"));
			Assert.NotEmpty(museum.RedeemCollection("relics"));
		}
		// After three redeems the requirement drops below zero and there are no next rewards. Even
		// five of each piece cannot redeem, and the picker files relics under completed
		// collections.
		Assert.Equal(3, museum.GetRedeemCount("relics"));
		Assert.True(museum.GetRedeemAmountRequired("relics") < 0);
		Assert.Null(museum.GetNextRewards("relics"));
		Give("relicIdol", 5);
		Give("relicMask", 5);
		Assert.False(museum.IsRedeemable("relics"));
		AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<MenuArtifactPicker>().Setup(artifact => { }, museum.GetOwnedCollections()));
		Assert.Contains("\"Completed collections\"", ScreenText.Show());

		Assert.Equal(70, Stock("ruby"));
		// The returned price is the ruby amount not covered by stock. Entries of 40 and 40 make 80
		// against the 70 owned, giving 10. An ingredient list needing exactly 70 has no shortfall
		// and returns null.
		Price missing = RecipesManager.PriceFromIngredients("{\"Loot\": [{\"LootItem\": \"key\", \"Amount\": 1}, {\"LootItem\": \"ruby\", \"Amount\": 40}, {\"LootItem\": \"ruby\", \"Amount\": 40}]}");
		Assert.Equal(LootItemFactory.Create("ruby"), missing.LootItem);
		Assert.Equal(10, missing.Amount);
		Assert.Null(RecipesManager.PriceFromIngredients("{\"Loot\": [{\"LootItem\": \"ruby\", \"Amount\": 70}]}"));
	}
}
