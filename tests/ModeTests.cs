/*
 * Starts runs through the mode menu and through MineRun directly, checking mode prices, the
 * starter pack, a scheduled mode's timer, the rows a run generates and its opening mission.
 * FullDeck fills the first loadout slot so a deck can be chosen, and Row reads one mine row as
 * block types. Backing out of a run's page ends it, clears MineRun.Current and leaves the slot
 * cooling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Modes and the start of a run, from the main menu: choosing and paying a mode, the mine a run
/// generates and the mission it starts with. A new profile has 50 rubies and 5 lives.
/// </summary>
public class ModeTests : EngineTest
{
	private static LoadoutsSlot FullDeck()
	{
		LoadoutsSlot slot = AutoSingleton<LoadoutsManager>.Instance.GetSlots()[0];
		// Sets three level-1 cards straight into slot 0, skipping the picker.
		slot.SetCards(new[] { "DISTRIBUTION_BANK", "DISTRIBUTION_COAL", "PICK_DURABILITY" }.Select(id => BoosterCardFactory.Create(id, 1)).ToList());
		return slot;
	}

	private static List<BlockType> Row(int y)
	{
		return Enumerable.Range(0, MineManager.Instance.Width).Select(x => MineManager.Instance.GetBlock(x, y).type).ToList();
	}

	[Fact]
	public void PlayingAModePaysItAsksForADeckAndStartsARun()
	{
		ScreenText.Boot();
		FullDeck();
		DateTime now = AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();
		// Candy opens two hours from now for one hour, so its label reads Opens in 2h 00m, or 1h
		// 59m if a minute passes.
		Databases.ModeDB.GetConfig("candy").Scheduling = new Scheduling { Start = now.AddHours(2), Hours = 1 };
		ScreenText.Tap("Play");
		string page = ScreenText.Show();
		Assert.Matches("\"Opens in (2h 00m|1h 59m)\"", page);
		Assert.Matches("\"Starter pack\"\\s+\"Ends in (1d 0h|23h 59m)\"", page);
		ScreenText.Tap("Candy weekend");
		ScreenText.Tap("Retro");
		Assert.Contains("== PopupMode", ScreenText.Show());

		// Buying the starter pack leaves 30 rubies, 4 keys and 10 lives, and the pack's button
		// disappears.
		ScreenText.Tap("Starter pack");
		ScreenText.Tap("Buy");
		ScreenText.Tap("Continue");
		ScreenText.Tap("Continue");
		Assert.Equal(new[] { 30, 4, 10 }, new[] { Stock("ruby"), Stock("key"), Stock("life") });
		Assert.DoesNotContain("Starter pack", ScreenText.Show());

		// The price is paid when a deck is chosen: closing the list costs nothing.
		ScreenText.Tap("Moon");
		// Moon costs 20, paid only when a deck is used. With 30 − 15 = 15 rubies the IAP popup
		// opens and no cooldown starts. With 15 + 5 = 20, all of it is taken and a run starts.
		ScreenText.Back();
		Assert.Equal(30, Stock("ruby"));
		AutoSingleton<LootManager>.Instance.Add(new Inventory(LootItemFactory.Create("ruby"), -15));
		ScreenText.Tap("Moon");
		ScreenText.Tap("Use this deck");
		Assert.Contains("== PopupIAP", ScreenText.Show());
		ScreenText.Back();
		Assert.True(AutoSingleton<LoadoutsManager>.Instance.GetSlots()[0].IsTimerDone());
		AutoSingleton<LootManager>.Instance.Add(new Inventory(LootItemFactory.Create("ruby"), 5));
		ScreenText.Tap("Moon");
		ScreenText.Tap("Use this deck");
		Assert.Equal(0, Stock("ruby"));
		Assert.NotNull(MineRun.Current);
		// The row just below the sky is built from the moon mine.
		Assert.Contains(BlockType.moonDirt, Row(MineRun.SkyHeight));
		page = ScreenText.Show();
		Assert.Contains(">   3 ", page);
		Assert.Matches("legend: \\. air .* moonDirt", page);
		Assert.Contains("\"Gains: -\"", page);

		MineRun ended = null;
		Action<MineRun> listen = r => ended = r;
		// The event receives the same run that was current when the page was left.
		GameEvents.RunEndedEvent += listen;
		MineRun run = MineRun.Current;
		ScreenText.Back();
		GameEvents.RunEndedEvent -= listen;
		Assert.Same(run, ended);
		Assert.Null(MineRun.Current);
		Assert.Contains("== MenuMain", ScreenText.Show());
		Assert.False(AutoSingleton<LoadoutsManager>.Instance.GetSlots()[0].IsTimerDone());
	}

	[Fact]
	public void ARunGeneratesTheMineFromItsFirstRowDownAsItGoesDeeper()
	{
		ScreenText.Boot();
		LoadoutsSlot slot = FullDeck();
		GameConfigurator normal = Databases.ModeDB.GetConfig("normal").GameConfigurator;
		// Taking the Christmas gift first keeps it out of the first row, which then holds only the
		// offers built in expected.
		AutoSingleton<XMasGiftManager>.Instance.OnGiftTaken();
		UnityEngine.Random.InitState(5);
		MineRun run = MineRun.Start(normal, slot);
		List<BlockType> expected = new List<BlockType>();
		// Expected first-row offers, in order: the invite, the invite reward, one gift per
		// Facebook gift, and a friend challenge only when at most one offer came before. From
		// column 4, the non-air cells of row 3 are the first four of these.
		if (AutoSingleton<FriendsManager>.Instance.CanShowFriendsInviteBlock()) expected.Add(BlockType.invite);
		if (AutoSingleton<FriendsInviteManager>.Instance.HasRewardToRedeem()) expected.Add(BlockType.rewardFromInvite);
		expected.AddRange(Enumerable.Repeat(BlockType.gift, AutoSingleton<FacebookGiftsManager>.Instance.GiftCount()));
		if (expected.Count <= 1 && AutoSingleton<FriendsManager>.Instance.GetChallengeableFriend() != null) expected.Add(BlockType.friendChallenge);
		Assert.Equal(expected.Take(4), Row(3).Skip(4).Where(t => t != BlockType.air));
		// The run starts 60 rows deep, with a characterGirl in row 23 and fb-ben's friend block in
		// row 38.
		Assert.Equal(60, MineManager.Instance.Depth);
		Assert.Contains(BlockType.characterGirl, Row(20 + 3));
		Assert.Equal("fb-ben", MineManager.Instance.GetBlock(Row(35 + 3).IndexOf(BlockType.friend), 38) is BlockFriend f ? f.UserId : null);
		string start = string.Join(",", Enumerable.Range(0, 60).SelectMany(Row));

		// At depth 45, GenerateAhead extends the mine to 90 rows, gives the last row a view and
		// places the digger at -45.
		run.Depth = 45;
		run.GenerateAhead();
		Assert.Equal(90, MineManager.Instance.Depth);
		Assert.Contains(BlockType.characterDroid, Row(40 + 3));
		Assert.NotNull(MineManager.Instance.GetBlock(0, 89).View);
		Assert.Equal(-45f, run.Digger.transform.localPosition.y);

		// After the run ends, reseeding with 5 rebuilds exactly the same first 60 rows, even with
		// one more promo view counted.
		run.End();
		AutoSingleton<PRTBlockManager>.Instance.IncrementViewCount();
		UnityEngine.Random.InitState(5);
		MineRun.Start(normal, slot);
		Assert.Equal(start, string.Join(",", Enumerable.Range(0, 60).SelectMany(Row)));
	}

	[Fact]
	public void ARunStartsWithAMissionScaledByThePick()
	{
		ScreenText.Boot();
		LoadoutsSlot slot = FullDeck();
		GameConfigurator normal = Databases.ModeDB.GetConfig("normal").GameConfigurator;
		Preference.SetString("xp", "250");
		Mission m = MineRun.Start(normal, slot).Mission;
		MissionRule rule = Databases.MissionDB.GetMissionConfigs().Values.SelectMany(r => r).First(r => r.TargetBlocks.Last() == m.Targets.Single());
		// With xp 250 the goal lies a quarter of the way from the rule's minimum to its maximum,
		// rounded; a minimum of 10 and a maximum of 30 would give 15. The rule is the one whose
		// last target block is the mission's only target.
		Assert.Equal(Mathf.RoundToInt(Mathf.Lerp(rule.ObjectiveMin, rule.ObjectiveMax, 0.25f)), m.Goal);
		Assert.Contains("\"Mission: ", ScreenText.Show());
	}
}
