/*
 * Drives the loadout pages from the booted menu: picking cards into a slot, buying slots, sorting
 * the card list, and the cooldown a slot starts when its deck is used. Results are read back from
 * LoadoutsManager, LootManager and the page text that ScreenText.Show returns. Two cases restart
 * the engine on the same data folder to show that slots, their cards and sorting directions are
 * kept. One case makes the time server unreachable to reach the timer error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Loadouts and deck sorting, driven from the main menu. A new profile has 50 rubies and one free
/// slot; a slot costs 30 rubies, a cooldown lasts 4 hours and skipping it costs 10 rubies
/// (KeyValues.json).
/// </summary>
public class LoadoutsTests : EngineTest
{
	/// <summary>
	/// Each argument is "id:level". A part without a colon, or a level that is not an integer,
	/// makes the split or int.Parse throw.
	/// </summary>
	private static void GiveCards(params string[] cards)
	{
		foreach (string card in cards)
		{
			string[] idLevel = card.Split(':');
			AutoSingleton<BoosterCardManager>.Instance.AddBoosterCard(BoosterCardFactory.Create(idLevel[0], int.Parse(idLevel[1])));
		}
	}

	private static List<LoadoutsSlot> Slots()
	{
		return AutoSingleton<LoadoutsManager>.Instance.GetSlots();
	}

	// The card ids in the order the page shows them.
	private static string Order(params string[] ids)
	{
		string page = ScreenText.Show();
		// Sorts the ids by where each first appears on the page as a quoted label that starts with
		// the id and a space. An id missing from the page gets -1 and sorts first.
		return string.Join(" ", ids.OrderBy(id => page.IndexOf("\"" + id + " ")));
	}

	/// <summary>
	/// Opens the first slot's picker, taps each id in turn, then backs out of the picker and the
	/// loadouts page.
	/// </summary>
	private static void FillFirstSlot(params string[] ids)
	{
		ScreenText.Tap("Loadouts");
		ScreenText.Tap("Select cards");
		foreach (string id in ids)
		{
			ScreenText.Tap(id);
		}
		ScreenText.Back();
		ScreenText.Back();
	}

	[Fact]
	public void EditingALoadoutPicksThreeCardsAndBuysSlots()
	{
		ScreenText.Boot();
		GiveCards("DISTRIBUTION_COAL:1", "DISTRIBUTION_TOPAZ:2", "DISTRIBUTION_BANK:1", "DISTRIBUTION_EMERALD:3");
		ScreenText.Tap("Loadouts");
		ScreenText.Tap("Select cards");
		// Tap trace: COAL goes in, TOPAZ goes in and then out again, and EMERALD and BANK fill the
		// last two places. The final TOPAZ is refused because three cards are already chosen.
		ScreenText.Tap("DISTRIBUTION_COAL");
		ScreenText.Tap("DISTRIBUTION_TOPAZ");
		ScreenText.Tap("DISTRIBUTION_TOPAZ");
		ScreenText.Tap("DISTRIBUTION_EMERALD");
		ScreenText.Tap("DISTRIBUTION_BANK");
		ScreenText.Tap("DISTRIBUTION_TOPAZ");
		string picker = ScreenText.Show();
		// Three check marks and no blank-slot icon mean the slot is full, and the slot keeps the
		// cards in picking order.
		Assert.Equal(3, picker.Split("ICONLEADERBOARDGREENCHECKMARK").Length - 1);
		Assert.DoesNotContain("ICONLOADOUTBLANKSLOT", picker);
		ScreenText.Back();
		Assert.Equal(new[] { "DISTRIBUTION_COAL", "DISTRIBUTION_EMERALD", "DISTRIBUTION_BANK" }, Slots()[0].GetBoosterCards().Select(c => c.ID));

		// This tap by number brings up the text of the COAL card, level 1.
		ScreenText.Tap(3);
		Assert.Contains("Common card DISTRIBUTION_COAL, level 1", ScreenText.Show());
		ScreenText.Back();

		ScreenText.Tap("New deck");
		// A slot costs 30, so 50 rubies become 20 and a second slot is added. With 20 left, the
		// next purchase opens the IAP popup and the count stays at 2.
		ScreenText.Tap("Buy");
		Assert.Equal(20, Stock("ruby"));
		Assert.Equal(2, Slots().Count);
		ScreenText.Tap("New deck");
		ScreenText.Tap("Buy");
		Assert.Contains("== PopupIAP", ScreenText.Show());
		Assert.Equal(2, Slots().Count);

		// After a restart, both slots and the first slot's cards with their levels are still
		// there.
		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		Assert.Equal(2, Slots().Count);
		Assert.Equal(new[] { "DISTRIBUTION_COAL:1", "DISTRIBUTION_EMERALD:3", "DISTRIBUTION_BANK:1" }, Slots()[0].GetBoosterCards().Select(c => c.ID + ":" + c.Level));
	}

	[Fact]
	public void SortingDirectionsAreRememberedAcrossARestart()
	{
		ScreenText.Boot();
		GiveCards("DISTRIBUTION_COAL:1", "DISTRIBUTION_TOPAZ:3", "DISTRIBUTION_BANK:2");
		ScreenText.Tap("Loadouts");
		ScreenText.Tap("Select cards");
		// The first Level tap sorts high to low (TOPAZ 3, BANK 2, COAL 1), and a second tap
		// reverses it.
		ScreenText.Tap("Level");
		Assert.Equal("DISTRIBUTION_TOPAZ DISTRIBUTION_BANK DISTRIBUTION_COAL", Order("DISTRIBUTION_COAL", "DISTRIBUTION_TOPAZ", "DISTRIBUTION_BANK"));
		ScreenText.Tap("Level");
		Assert.Equal("DISTRIBUTION_COAL DISTRIBUTION_BANK DISTRIBUTION_TOPAZ", Order("DISTRIBUTION_COAL", "DISTRIBUTION_TOPAZ", "DISTRIBUTION_BANK"));
		// After the restart the page opens on Rarity. Tapping Level brings back its last
		// direction, low to high, not the high-to-low it gave on its first tap.
		ScreenText.Tap("Rarity");

		EngineHost.Reset(DataPath);
		ScreenText.Boot();
		ScreenText.Tap("Loadouts");
		ScreenText.Tap("Select cards");
		Assert.Contains("ICONLEADERBOARDUP", ScreenText.Show());
		ScreenText.Tap("Level");
		Assert.Contains("ICONLEADERBOARDDOWN", ScreenText.Show());
		Assert.Equal("DISTRIBUTION_COAL DISTRIBUTION_BANK DISTRIBUTION_TOPAZ", Order("DISTRIBUTION_COAL", "DISTRIBUTION_TOPAZ", "DISTRIBUTION_BANK"));
	}

	[Fact]
	public void OrderingsSortBothWaysWithFusableCardsFirstWhenAsked()
	{
		ScreenText.Boot();
		// BoosterCards.json order: BANK, COAL, EMERALD, TOPAZ. Two TOPAZ of level 1 can be fused.
		GiveCards("DISTRIBUTION_EMERALD:2", "DISTRIBUTION_BANK:1", "DISTRIBUTION_TOPAZ:1", "DISTRIBUTION_TOPAZ:1", "DISTRIBUTION_COAL:3");
		string[] ids = { "DISTRIBUTION_BANK", "DISTRIBUTION_COAL", "DISTRIBUTION_EMERALD", "DISTRIBUTION_TOPAZ" };
		ScreenText.Tap("Loadouts");
		ScreenText.Tap("Select cards");
		// The opening order is by level from low to high: BANK 1, TOPAZ 1, EMERALD 2, COAL 3, with
		// the level-1 tie kept in BoosterCards.json order.
		Assert.Equal("DISTRIBUTION_BANK DISTRIBUTION_TOPAZ DISTRIBUTION_EMERALD DISTRIBUTION_COAL", Order(ids));
		ScreenText.Tap("Rarity");
		Assert.Equal("DISTRIBUTION_COAL DISTRIBUTION_EMERALD DISTRIBUTION_TOPAZ DISTRIBUTION_BANK", Order(ids));
		ScreenText.Tap("Level");
		// High to low keeps the same order inside the tie, BANK before TOPAZ.
		Assert.Equal("DISTRIBUTION_COAL DISTRIBUTION_EMERALD DISTRIBUTION_BANK DISTRIBUTION_TOPAZ", Order(ids));
		ScreenText.Tap("Level");
		Assert.Equal("DISTRIBUTION_BANK DISTRIBUTION_TOPAZ DISTRIBUTION_EMERALD DISTRIBUTION_COAL", Order(ids));
		// The first Index tap gives the reverse of the BoosterCards.json order, and the second
		// gives it forward.
		ScreenText.Tap("Index");
		Assert.Equal("DISTRIBUTION_TOPAZ DISTRIBUTION_EMERALD DISTRIBUTION_COAL DISTRIBUTION_BANK", Order(ids));
		ScreenText.Tap("Index");
		Assert.Equal("DISTRIBUTION_BANK DISTRIBUTION_COAL DISTRIBUTION_EMERALD DISTRIBUTION_TOPAZ", Order(ids));
		ScreenText.Back();

		// Writing the saved state directly with both flags on puts the fusable TOPAZ pair first,
		// then the rest by level from high to low.
		Preference.SetString("_deckSortingState", new DeckSortingState(DeckOrdering.Level, true, true).ToJsonData().toJson());
		ScreenText.Tap("Select cards");
		Assert.Equal("DISTRIBUTION_TOPAZ DISTRIBUTION_COAL DISTRIBUTION_EMERALD DISTRIBUTION_BANK", Order(ids));
	}

	[Fact]
	public void ChoosingADeckStartsItsCooldownWhichCanBeSkipped()
	{
		ScreenText.Boot();
		GiveCards("DISTRIBUTION_COAL:1", "DISTRIBUTION_IRON:1", "DISTRIBUTION_GOLD:1");
		FillFirstSlot("DISTRIBUTION_COAL", "DISTRIBUTION_IRON", "DISTRIBUTION_GOLD");
		// Using the deck from the classic mode opens the run page, and backing out leaves the slot
		// cooling.
		ScreenText.Tap("Play");
		ScreenText.Tap("CLASSICMODE");
		ScreenText.Tap("Use this deck");
		Assert.Contains("== MenuRun", ScreenText.Show());
		ScreenText.Back();

		try
		{
			// After a restart with the server unreachable, the mode page shows a timer error, and
			// Retry once it answers shows the cooldown. The finally restores reachability if a tap
			// throws.
			TimeServer.UnreachableForTests(true);
			EngineHost.Reset(DataPath);
			ScreenText.Boot();
			ScreenText.Tap("Play");
			ScreenText.Tap("CLASSICMODE");
			ScreenText.Tap("ICONTIMERERROR");
			TimeServer.UnreachableForTests(false);
			ScreenText.Tap("Retry");
		}
		finally
		{
			TimeServer.UnreachableForTests(false);
		}
		string page = ScreenText.Show();
		// Either text is accepted because a minute may tick over between starting the cooldown and
		// reading the page.
		Assert.Matches("\"(4h 00m|3h 59m)\"", page);
		Assert.DoesNotContain("Use this deck", page);
		// Skipping costs 10 rubies (50 down to 40), and the deck can be used again at once.
		ScreenText.Tap("Restore now");
		ScreenText.Tap("Buy");
		Assert.Equal(40, Stock("ruby"));
		ScreenText.Tap("Use this deck");
		Assert.Contains("== MenuRun", ScreenText.Show());
	}

	[Fact]
	public void ACoolingSlotCountsDownAndIsReadyWhenItsTimerExpires()
	{
		ScreenText.Boot();
		LoadoutsSlot slot = Slots()[0];
		List<string> expired = new List<string>();
		Action<string> listen = expired.Add;
		// The listener is removed in finally so the static event does not keep calling it in later
		// cases.
		GameEvents.TimerExpiredEvent += listen;
		try
		{
			AutoSingleton<LoadoutsManager>.Instance.UseSlot(slot);
			DateTime start = AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();
			Assert.Equal("4h 00m", slot.GetRemainingTimeString(start));
			// Four hours is 14400 s. Reading at 14335 s after the start leaves 65 s, shown as 1m
			// 05s.
			Assert.Equal("1m 05s", slot.GetRemainingTimeString(start.AddSeconds(4 * 3600 - 65)));
			Assert.Equal(10, slot.GetSkippingPrice().Amount);
			Assert.False(slot.IsTimerDone());
			// Stepping to 10 s before the end leaves the timer running. 11 more seconds pass the
			// end, and the expiry event fires once with "loadout0".
			EngineHost.Step(4 * 3600 - 10);
			Assert.False(slot.IsTimerDone());
			EngineHost.Step(11);
			Assert.True(slot.IsTimerDone());
			Assert.Equal(new[] { "loadout0" }, expired);
		}
		finally
		{
			GameEvents.TimerExpiredEvent -= listen;
		}
	}
}
