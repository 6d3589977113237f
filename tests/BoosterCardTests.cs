/*
 * Checks the booster-card flow by driving the booted game through ScreenText (tap a label or a
 * numbered control, read the page back with Show) and asserting on the page text, on stock counts
 * and on the inventory that BoosterCardManager returns. Purchases, the reward popup chain, chest
 * opening and the new-block announcement all go through the menus. The level clamping of every
 * card kind is checked directly against the card database without booting. The last fact resets
 * the engine onto the same data path and boots again, so the saved inventory must be read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Booster cards, card packs and chests. A new profile has 50 rubies and 1 key.
/// </summary>
public class BoosterCardTests : EngineTest
{
	[Fact]
	public void BuyingACardPackPaysAndItsCardsJoinTheCollection()
	{
		ScreenText.Boot();
		ScreenText.Tap("Buy cards");
		// The "?" control opens an information page whose text must state the rare share before
		// Back returns to the card store.
		ScreenText.Tap("?");
		Assert.Contains("Rare: 17% of the cards", ScreenText.Show());
		ScreenText.Back();
		ScreenText.Tap("cardPackSmall");
		ScreenText.Tap("Buy");
		// From the 50 rubies of a new profile, 30 left means the small pack cost 20.
		Assert.Equal(30, Stock("ruby"));
		// The small pack gives four cards, each on its own "New card!" page that Continue
		// dismisses before the next appears.
		for (int i = 0; i < 4; i++)
		{
			Assert.Contains("\"New card!\"", ScreenText.Show());
			ScreenText.Tap("Continue");
		}
		List<BoosterCard> cards = AutoSingleton<BoosterCardManager>.Instance.GetInventory();
		// The draw must come out the same every time: three commons, then one uncommon, in
		// inventory order.
		Assert.Equal(new[] { Rarity.common, Rarity.common, Rarity.common, Rarity.uncommon }, cards.Select(c => c.Rarity));

		ScreenText.Tap("Buy cards");
		ScreenText.Tap("cardPackLarge");
		ScreenText.Tap("Buy");
		// With only 30 rubies left the large pack isn't paid for: the PopupIAP page opens instead,
		// and the inventory list fetched above still has four cards.
		Assert.Contains("== PopupIAP", ScreenText.Show());
		Assert.Equal(4, cards.Count);
	}

	[Fact]
	public void ANewBlocksFirstCardIsAnnouncedAfterItsRewardPopupAndItsSecondIsNot()
	{
		ScreenText.Boot();
		ScreenText.Tap("Buy cards");
		ScreenText.Tap("cardPackLarge");
		ScreenText.Tap("Buy");
		// However many card pages the large pack produces are dismissed; the first page without
		// "New card!" must be the block announcement.
		while (ScreenText.Show().Contains("New card!"))
		{
			ScreenText.Tap("Continue");
		}
		string announcement = ScreenText.Show();
		Assert.Contains("<TITLENEWBLOCK>", announcement);
		Assert.Contains("\"convertIron\"", announcement);
		ScreenText.Tap("Continue");
		Assert.Contains("== MenuMain", ScreenText.Show());

		// A level-2 card of the same block goes through the reward popup chain directly;
		// convertIron has been announced already, so after Continue and a further second the main
		// menu is back with no TITLENEWBLOCK page.
		PopupReward.DoRewardsPopupChain(new List<Reward> { new BoosterCardReward(BoosterCardFactory.Create("DISTRIBUTION_CONVERT_IRON", 2)) }, null);
		ScreenText.Tap("Continue");
		ScreenText.Wait(1f);
		Assert.Contains("== MenuMain", ScreenText.Show());
	}

	[Fact]
	public void AChestOpensWithKeysOnOneDrawnReward()
	{
		ScreenText.Boot();
		List<Reward> opened = new List<Reward>();
		// Collects each reward reported by GameEvents.ChestOpenEvent, so the test can check how
		// many were drawn and which card it was.
		Action<Price, string, Reward> listen = (price, chest, reward) => opened.Add(reward);
		GameEvents.ChestOpenEvent += listen;
		AutoSingleton<LootManager>.Instance.Add(new Inventory(LootItemFactory.Create("rainbowChest"), 1));
		ScreenText.Tap("Chests");
		// Control 3 answers with an alert containing "1 more: Wooden chest"; the [^=]* in the
		// pattern keeps the match inside that alert, before any '=' of the next "==" heading.
		ScreenText.Tap(3);
		Assert.Matches("MetroPopupAlert[^=]*1 more: Wooden chest", ScreenText.Show());
		ScreenText.Tap("OK");
		ScreenText.Tap(7);
		Assert.Matches("MetroPopupAlert[^=]*Keys", ScreenText.Show());
		ScreenText.Tap("OK");
		// Seven keys added to the one a new profile holds make eight; the zero stock afterwards
		// shows the rainbow chest took all eight.
		AutoSingleton<LootManager>.Instance.Add(new Inventory(LootItemFactory.Create("key"), 7));
		ScreenText.Tap(7);
		// The handler is removed before the asserts, so this static event holds no stale listener
		// for later tests even when an assert fails.
		GameEvents.ChestOpenEvent -= listen;
		Assert.Equal(0, Stock("key"));
		Assert.Equal(0, Stock("rainbowChest"));
		// Exactly one reward must be drawn, and the cast fails the test unless it is a booster
		// card reward.
		BoosterCard card = ((BoosterCardReward)Assert.Single(opened)).BoosterCard;
		ScreenText.Tap("RAINBOWCHEST");
		// A second of waiting lets the reveal run: one ChestRevealFX object must exist among the
		// root objects and the page must name the card by its ID.
		ScreenText.Wait(1f);
		Assert.Single(EngineHost.RootObjects, g => g.name == "ChestRevealFX");
		Assert.Contains("card " + card.ID, ScreenText.Show());
		// The drawn card must be the very object that now sits, alone, in the inventory.
		Assert.Same(card, Assert.Single(AutoSingleton<BoosterCardManager>.Instance.GetInventory()));
		ScreenText.Tap("Continue");
		// The card's block is new: its announcement follows.
		Assert.Contains("<TITLENEWBLOCK>", ScreenText.Show());
		ScreenText.Tap("Continue");
		// With no keys left, the add icon leads to a page whose text includes "5 keys".
		ScreenText.Tap("ICONADD");
		Assert.Contains("\"5 keys\"", ScreenText.Show());
	}

	[Fact]
	public void EveryKindReadsItsLevelsEntryTheLevelIsClampedAndAnUnknownKindIsInvalid()
	{
		Databases.Load();
		foreach (BoosterCardConfig config in Databases.BoosterCardDB.GetConfigs())
		{
			// The config's JSON data is parsed to a Hashtable so each entry can be compared with
			// the fields of a card built from it.
			Hashtable data = config.Data.hashtableFromJson();
			foreach (int level in new[] { 0, 2, 5, 9 })
			{
				BoosterCard card = BoosterCardFactory.Create(config.ID, level);
				// Levels outside 1..5 are clamped: 0 reads 1, 2 stays 2, 5 stays 5 and 9 reads 5.
				int read = Math.Clamp(level, 1, 5);
				Assert.Equal(read, card.Level);
				Assert.Equal(config.Rarity, card.Rarity);
				// The card's own public int and float fields, not those declared on BoosterCard,
				// converted to float, form the pool that each numeric JSON value must be found in.
				List<float> values = card.GetType().GetFields().Where(f => f.DeclaringType != typeof(BoosterCard) && (f.FieldType == typeof(int) || f.FieldType == typeof(float)))
					.Select(f => Convert.ToSingle(f.GetValue(card))).ToList();
				foreach (DictionaryEntry entry in data)
				{
					ArrayList perLevel = entry.Value as ArrayList;
					// A plain value is expected as it is; a per-level array gives the entry for
					// the clamped level (level 9 reads perLevel[4]); an array starting with a
					// string leaves expected null and is skipped.
					object expected = perLevel == null ? entry.Value : perLevel[0] is string ? null : perLevel[read - 1];
					// Only numbers, which appear as long or double, are checked; any other value
					// passes unchecked.
					if (expected is long || expected is double)
					{
						Assert.Contains(Convert.ToSingle(expected), values);
					}
				}
			}
		}
		// An unknown ID gives back the shared BoosterCard.Invalid instance rather than a new card.
		Assert.Same(BoosterCard.Invalid, BoosterCardFactory.Create("NO_SUCH_CARD", 3));
	}

	[Fact]
	public void TheFirstCardOfABlockThatMustBeUnlockedAnnouncesTheBlock()
	{
		ScreenText.Boot();
		List<BlockType> unlocked = new List<BlockType>();
		Action<BlockType> listen = unlocked.Add;
		GameEvents.NewBlockUnlockedEvent += listen;
		BoosterCardManager cards = AutoSingleton<BoosterCardManager>.Instance;
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_COAL", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("CRATE_ORE", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_GASCRATE", 1));
		cards.AddBoosterCard(BoosterCardFactory.Create("DISTRIBUTION_GASCRATE", 2));
		GameEvents.NewBlockUnlockedEvent -= listen;
		// Of the four cards only gascrate is announced: the coal and ore crate cards raise
		// nothing, and the second gascrate card, at level 2, doesn't repeat the announcement.
		Assert.Equal(new[] { BlockType.gascrate }, unlocked);

		// The engine is reset onto the same DataPath and booted again, so the inventory must come
		// back from what was saved, in the order added, with the two gascrate cards kept apart by
		// level.
		UnityEngine.EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(new[] { "DISTRIBUTION_COAL 1", "CRATE_ORE 1", "DISTRIBUTION_GASCRATE 1", "DISTRIBUTION_GASCRATE 2" },
			AutoSingleton<BoosterCardManager>.Instance.GetInventory().Select(c => c.ID + " " + c.Level));
	}
}
