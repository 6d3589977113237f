/*
 * Tests the rules of digging on a live mine run. Each fact either boots and starts a normal-mode
 * MineRun through Start or, for the hourglass, builds its own objects without a run. The run facts
 * then place single blocks with Set and tap them with Dig, which calls DigManager.Dig once per
 * tap, and read the results back from MineManager, the stock, the run's gains, mission and digger,
 * the local leaderboard scores and the pause state. Timed effects are advanced with
 * EngineHost.Run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Digging in a run: hits and loot, banks, explosions, missions, a found character; the hourglass.
/// </summary>
public class DigTests : EngineTest
{
	/// <summary>
	/// The run from the latest Start; the facts read its digger, gains, depth, mission, cards, slot
	/// and config.
	/// </summary>
	private MineRun _run;

	private static MineManager Mine
	{
		get { return MineManager.Instance; }
	}

	// Boots (unless booted), starts a normal run with the cards, and fills rows 10..14 with the type.
	private void Start(BlockType fill, params string[] cards)
	{
		// The mission fact boots and edits preferences and databases before calling Start, so a
		// second boot is skipped there.
		if (!AutoSingleton<LoadingManager>.IsCreated())
		{
			ScreenText.Boot();
		}
		LoadoutsSlot slot = AutoSingleton<LoadoutsManager>.Instance.GetSlots()[0];
		// The first loadout slot takes the named cards, each at level 1, before the run starts
		// with that slot.
		slot.SetCards(cards.Select(id => BoosterCardFactory.Create(id, 1)).ToList());
		_run = MineRun.Start(Databases.ModeDB.GetConfig("normal").GameConfigurator, slot);
		for (int y = 10; y < 15; y++)
		{
			for (int x = 0; x < Mine.Width; x++)
			{
				Set(x, y, fill);
			}
		}
	}

	private static void Set(int x, int y, BlockType type)
	{
		// BlockFactory.Create also takes the cell's coordinates, so the block placed is built for
		// that cell.
		Mine.SetBlock(x, y, BlockFactory.Create(x, y, type));
	}

	private static void Dig(int x, int y, int taps = 1)
	{
		for (int i = 0; i < taps; i++)
		{
			AutoSingleton<DigManager>.Instance.Dig(x, y);
		}
	}

	private static BlockType Type(int x, int y)
	{
		return Mine.GetBlock(x, y).type;
	}

	[Fact]
	public void TheMinerIdlesMinesEachHitAndFallsToACellOpenedBelowIt()
	{
		Start(BlockType.rock);
		Assert.Contains("Miner: MinerBoy Idle", ScreenText.Show());
		Dig(2, 12);
		Assert.Equal("Mining", _run.Digger.Animation);
		// Two more taps make three on the rock, which opens a cell below the miner and starts his
		// fall; 1.1 s later he idles again.
		Dig(2, 12, 2);
		Assert.Equal("Fall", _run.Digger.Animation);
		EngineHost.Run(1.1f);
		Assert.Equal("Idle", _run.Digger.Animation);
	}

	[Fact]
	public void DiggingBreaksABlockAfterItsHitsForItsLootAndLeavesAnUnbreakableOne()
	{
		Start(BlockType.rock);
		Set(2, 12, BlockType.coal);
		Set(3, 12, BlockType.barrier);
		Dig(2, 12);
		// Coal takes two taps: after one it is still coal, after the second it is dug and one coal
		// is in both the stock and the run's gains.
		Assert.Equal(BlockType.coal, Type(2, 12));
		Dig(2, 12);
		Assert.Equal(BlockType.dug, Type(2, 12));
		Assert.Equal(1, Stock("coal"));
		Assert.Equal(1, _run.Gains[LootItemFactory.Create("coal")]);
		// The run's depth reads 12 after breaking a block in row 12.
		Assert.Equal(12, _run.Depth);
		// Five taps on the barrier leave it standing.
		Dig(3, 12, 5);
		Assert.Equal(BlockType.barrier, Type(3, 12));

		// While paused, three taps leave the rock at its full 3 hit points.
		AutoSingleton<PauseManager>.Instance.Pause();
		Dig(4, 12, 3);
		Assert.Equal(3, Mine.GetBlock(4, 12).hp);
		AutoSingleton<PauseManager>.Instance.Resume();

		// The strength power breaks a block a tap for its card's 8 s; the dark pact always does.
		_run.Cards.Add(BoosterCardFactory.Create("DISTRIBUTION_STRENGTH", 1));
		Set(5, 12, BlockType.strength);
		Dig(5, 12);
		// With the strength block broken and its card among the run's cards, one tap on the rock
		// at (4,12) breaks it.
		Dig(4, 12);
		Assert.Equal(BlockType.dug, Type(4, 12));
		// After 8.1 s, past the card's 8 s, a tap takes only one hit: 3 becomes 2.
		EngineHost.Run(8.1f);
		Dig(6, 12);
		Assert.Equal(2, Mine.GetBlock(6, 12).hp);
		// Adding DARK_PACT makes the next tap break the same rock outright.
		_run.Cards.Add(BoosterCardFactory.Create("DARK_PACT", 1));
		Dig(6, 12);
		Assert.Equal(BlockType.dug, Type(6, 12));
	}

	[Fact]
	public void ABankPaysEachTapWithTheBanksCardBonusThenEmptiesAndTheScoresGoToTheBoards()
	{
		Start(BlockType.dirt, "BANKS");
		Set(2, 11, BlockType.bank);
		// Seven taps empty the bank; the expected 39 gold is written as six payments, three of 5
		// and three of 8.
		Dig(2, 11, 7);
		Assert.Equal(BlockType.bankEmpty, Type(2, 11));
		Assert.Equal(5 + 5 + 5 + 8 + 8 + 8, Stock("gold"));
		Dig(2, 13);
		_run.End();
		// The depth below the surface: row 13 under 4 rows of sky.
		Dictionary<LeaderboardType, int> best = AutoSingleton<LeaderboardsManager>.Instance.GetLocalScores();
		// Ending the run posts its scores: both mostGold and mostCash hold the 39 gold.
		Assert.Equal(39, best[LeaderboardType.mostGold]);
		Assert.Equal(39, best[LeaderboardType.mostCash]);
		Assert.Equal(10, best[LeaderboardType.deepest]);
	}

	[Fact]
	public void BreakingAnOreBombSpreadsItsForceAndTurnsWhatItDestroysIntoItsOre()
	{
		Start(BlockType.coal);
		Set(3, 12, BlockType.goldBomb);
		Dig(3, 12, 3);
		// Only the four neighbours of (3,12) are destroyed; (3,14), two cells below, stays coal.
		Assert.Equal(new[] { BlockType.dug, BlockType.dug, BlockType.dug, BlockType.dug, BlockType.coal }, new[] { Type(3, 11), Type(2, 12), Type(4, 12), Type(3, 13), Type(3, 14) });
		// The gain is 5 gold and no coal: what the bomb destroys counts as its ore, not as coal.
		Assert.Equal(5, Stock("gold"));
		Assert.Equal(0, Stock("coal"));
	}

	[Fact]
	public void AnOreBombsCardBringsItsBombsIntoTheMine()
	{
		Start(BlockType.coal);
		// The slot's cards are replaced with a gold ore bomb card, and a second run is started
		// with the same config and slot.
		_run.Slot.SetCards(new List<BoosterCard> { new OreBombsBoosterCard("ORE_BOMBS_GOLD", 1, BlockType.goldBomb, 100f) });
		MineRun.Start(_run.Config, _run.Slot);
		// Rows 0 to 59 across the whole width are searched for at least one gold bomb.
		Assert.Contains(BlockType.goldBomb, Enumerable.Range(0, 60).SelectMany(y => Enumerable.Range(0, Mine.Width).Select(x => Type(x, y))));
	}

	[Fact]
	public void BreakingTheMissionsTargetsGivesItsRewardOnceAtTheGoal()
	{
		// At level 2 with the wooden pick, gathering coal asks for 5.
		ScreenText.Boot();
		// An xp of 100 gives the level 2 that the comment above relies on for the mission's size.
		Preference.SetString("xp", "100");
		// Removing the Destroy and Use kinds and the second Gather entry leaves one mission for
		// the run to pick, gathering 5 coal.
		Databases.MissionDB.GetMissionConfigs().Remove("Destroy");
		Databases.MissionDB.GetMissionConfigs().Remove("Use");
		Databases.MissionDB.GetMissionConfigs()["Gather"].RemoveAt(1);
		Start(BlockType.barrier);
		Mission mission = _run.Mission;
		Assert.Equal("MissionGather coal 5", mission.GetType() + " " + mission.Targets.Single() + " " + mission.Goal);
		int rubies = Stock("ruby"), reward = ((OreReward)mission.Reward).Inventory.Amount;
		// One target at a time, in a cell walled in by barrier.
		for (int i = 1; i <= mission.Goal + 1; i++)
		{
			// Goal + 1 rounds, 6 for a goal of 5: no rubies in rounds 1 to 4, the reward in round
			// 5, and no second reward in round 6.
			Set(3, 12, mission.Targets[0]);
			// Dug until broken, whatever its hit points.
			while (Type(3, 12) != BlockType.dug)
			{
				Dig(3, 12);
			}
			Assert.Equal(i < mission.Goal ? rubies : rubies + reward, Stock("ruby"));
		}
		// The count goes on past the goal, reaching 6.
		Assert.Equal(mission.Goal + 1, mission.Count);
		// Reloading the databases restores the mission configs removed above.
		Databases.Load();
	}

	[Fact]
	public void DiggingAFrozenCharacterOpensItsReleasePopupAndHoldsTheRun()
	{
		Start(BlockType.dirt);
		Set(4, 11, BlockType.characterGirl);
		Dig(4, 11);
		string page = ScreenText.Show();
		Assert.Contains("== PopupUnlockCharacter", page);
		Assert.Contains("\"You found Girl!\"", page);
		// A single tap on the frozen girl opens her popup and pauses the run.
		Assert.True(AutoSingleton<PauseManager>.Instance.IsPaused);
	}

	[Fact]
	public void DiggingTheChristmasGiftPausesTheRunOverItsReward()
	{
		Start(BlockType.dirt);
		Set(4, 11, BlockType.xmasGift);
		int rubies = Stock("ruby");
		Dig(4, 11);
		// The gift pays 50 rubies at once and holds the run paused until Continue.
		Assert.Equal(rubies + 50, Stock("ruby"));
		Assert.True(AutoSingleton<PauseManager>.Instance.IsPaused);
		ScreenText.Tap("Continue");
		Assert.False(AutoSingleton<PauseManager>.Instance.IsPaused);
	}

	[Fact]
	public void HourglassFillsItsBottomAndEmptiesItsTopOverTheTime()
	{
		// As its prefab is built: the top a clipped sprite, the bottom a sliced one (2 units high).
		GameObject go = new GameObject("Hourglass");
		go.SetActive(false);
		Transform top = new GameObject("top").transform, bottom = new GameObject("bottom").transform;
		top.gameObject.AddComponent<tk2dClippedSprite>();
		tk2dSlicedSprite sand = bottom.gameObject.AddComponent<tk2dSlicedSprite>();
		// Both parts are parented under the root while it stands at the origin with unit scale, so
		// keeping their world position changes nothing; their local values are set afterwards.
		top.parent = bottom.parent = go.transform;
		bottom.localScale = new Vector3(1f, 2f, 1f);
		bottom.localPosition = new Vector3(0f, -1f, 0f);
		// The fields are set while the object is inactive, so the hourglass wakes with both parts
		// assigned.
		Hourglass hourglass = go.AddComponent<Hourglass>();
		hourglass._top = top;
		hourglass._bottom = bottom;
		go.SetActive(true);

		// Animated over 2 s, the sand starts empty.
		hourglass.Animate(2f);
		Assert.Equal(0f, sand.scale.y);
		EngineHost.Run(1f);
		// Halfway, after 1 s, the sand scale and the top's clip are near 0.5 and the bottom sits
		// between -1.3 and -1.2; the ranges allow for frame stepping.
		Assert.InRange(sand.scale.y, 0.45f, 0.55f);
		Assert.InRange(top.GetComponent<tk2dClippedSprite>().ClipRect.y, 0.45f, 0.55f);
		Assert.InRange(bottom.localPosition.y, -1.3f, -1.2f);
		// Another 1.1 s passes the 2 s end: the sand is full, the clip is at 1 and the bottom is
		// back at -1.
		EngineHost.Run(1.1f);
		Assert.Equal(1f, sand.scale.y);
		Assert.Equal(1f, top.GetComponent<tk2dClippedSprite>().ClipRect.y);
		Assert.Equal(-1f, bottom.localPosition.y);
	}
}
