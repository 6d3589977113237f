using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The mine's rules: the grid, blocks and their views, banks, explosions, the tables and the noise.
/// </summary>
public class MineTests : EngineTest
{
	public MineTests()
	{
		Preference.Load();
		Databases.Load();
	}

	private static MineManager Mine
	{
		get { return MineManager.Instance; }
	}

	// Rows 0..rows-1 of the given type, each cell its own block.
	private static void Fill(int rows, BlockType type)
	{
		for (int y = 0; y < rows; y++)
		{
			for (int x = 0; x < Mine.Width; x++)
			{
				Mine.SetBlock(x, y, BlockFactory.Create(x, y, type));
			}
		}
	}

	private static int Neighbours(int x, int y)
	{
		int count = 0;
		Mine.ForeachNeighbor(Mine.GetBlock(x, y), b => count++);
		return count;
	}

	[Fact]
	public void GridGivesABlockForEveryCellAndOnlyInBoundNeighbours()
	{
		Fill(3, BlockType.dirt);
		Assert.Equal(8, Mine.Width);
		Assert.Equal(new[] { 2, 3, 4, 3, 2 }, new[] { Neighbours(0, 0), Neighbours(3, 0), Neighbours(3, 1), Neighbours(3, 2), Neighbours(7, 2) });
		Block unset = Mine.GetBlock(2, 5);
		Assert.True(unset.IsEmpty());
		Assert.Same(unset, Mine.GetBlock(2, 5));
		Assert.True(Mine.GetBlock(-1, 0).IsUnbreakable());
		Assert.True(Mine.GetBlock(8, 0).IsUnbreakable());
	}

	[Fact]
	public void DiggingCracksThenBreaksABlockForItsLootAndExposesItsNeighbours()
	{
		Fill(3, BlockType.rock);
		Mine.SetBlock(3, 1, BlockFactory.Create(3, 1, BlockType.coal));
		Mine.SetBlock(3, 0, BlockFactory.Create(3, 0, BlockType.dug));
		Transform root = new GameObject("Mine").transform;
		BlockView coal = BlockView.Create(Mine.GetBlock(3, 1), root);
		BlockView below = BlockView.Create(Mine.GetBlock(3, 2), root);
		Assert.True(coal.Exposed);
		Assert.Equal("BlocksMat", coal.Quad.Material.name);
		Assert.Equal("BlocksFogMat", below.Quad.Material.name);

		coal.Block.Hit(1, false, false);
		EngineHost.Step(ScreenText.FrameStep);
		Assert.Equal(1, coal.Crack);
		coal.Block.Hit(1, false, false);
		EngineHost.Step(ScreenText.FrameStep);
		Assert.Equal(BlockType.dug, coal.Block.type);
		Assert.Equal(1, Stock("coal"));
		Assert.True(below.Exposed);
		Assert.Equal("BlocksMat", below.Quad.Material.name);

		BlockView light = BlockView.Create(BlockFactory.Create(5, 0, BlockType.light), root);
		Assert.NotNull(light.GetComponentInChildren<LightRenderer>());
		Block barrier = BlockFactory.Create(0, 0, BlockType.barrier);
		barrier.Hit(10, false, false);
		Assert.Equal(BlockType.barrier, barrier.type);
	}

	[Fact]
	public void BankPaysWithTheBonusAfterHalfItsItemsThenEmpties()
	{
		Fill(2, BlockType.dirt);
		BlockBank bank = (BlockBank)BlockFactory.Create(2, 1, BlockType.bank);
		Mine.SetBlock(2, 1, bank);
		BlockView.Create(bank, null);
		bank.Hit(5, false, true);
		Assert.Equal(99, bank.hp);
		List<int> paid = new List<int>();
		for (int i = 0; i < 6; i++)
		{
			bank.Hit(bank.GetSuperStrengthDamage(), false, false);
			paid.Add(bank.GetNextInventory(9).Amount);
		}
		Assert.Equal(new[] { 5, 5, 5, 8, 8, 8 }, paid);
		Assert.Equal(BlockType.bankEmpty, bank.type);
		Assert.Null(bank.GetNextInventory(9));

		BlockBank timed = (BlockBank)BlockFactory.Create(3, 1, BlockType.bank);
		BlockView.Create(timed, null);
		timed.Hit(1, false, false);
		Assert.Equal(5, timed.GetNextInventory(0).Amount);
		EngineHost.Run(3.1f);
		timed.Hit(1, false, false);
		Assert.Equal(5, timed.GetNextInventory(0).Amount);
		Assert.Equal(BlockType.bankEmpty, timed.type);
		Assert.False(timed.HasInventory());
	}

	[Fact]
	public void ExplosionSpreadsPassByPassAndConvertsTheLootOfWhatItBreaks()
	{
		Fill(5, BlockType.dirt);
		Mine.SetBlock(3, 1, BlockFactory.Create(3, 1, BlockType.coal));
		Func<string> dug = () => string.Join(" ", Enumerable.Range(0, 5).SelectMany(y => Enumerable.Range(0, 8).Where(x => Mine.GetBlock(x, y).type == BlockType.dug).Select(x => x + "," + y)));

		AutoSingleton<ExplosionManager>.Instance.Spawn(Mine.GetBlock(3, 2), 8f, "gold");
		Assert.Equal("3,1 2,2 4,2 3,3", dug());
		Assert.Equal(1, Stock("gold"));
		Assert.Equal(0, Stock("coal"));
		EngineHost.Run(0.3f);
		Assert.Equal("3,1 2,2 4,2 2,3 3,3 4,3", dug());
	}

	[Fact]
	public void TablesGiveEveryTypeAConfigAndFreshSetPieceLists()
	{
		foreach (BlockType type in Enum.GetValues(typeof(BlockType)))
		{
			Assert.NotNull(Databases.BlockDB.GetConfig(type));
		}
		Assert.Equal(FillerType.hard, Databases.BlockDB.GetConfig(BlockType.rock).FillerType);
		Assert.True(Databases.BlockDB.HasValidTexture(BlockType.characterGirl, true));
		Assert.False(Databases.BlockDB.HasValidTexture(BlockType.WILD, true));

		List<SetPieceConfig> pieces = Databases.SetPieceDB.GetSetPieces();
		pieces.Clear();
		SetPieceConfig cave = Databases.SetPieceDB.GetSetPieces().Find(p => p.ID == "goldCave");
		Assert.Equal(4, cave.GetDepth());
		Assert.Equal(BlockType.gold, cave.GetBlockType(10, 2, 4));
		Assert.Equal(BlockType.empty, cave.GetBlockType(10, 0, 1));

		Assert.Equal(60f, AutoSingleton<PickManager>.Instance.GetCurrentPickDurability());
		Assert.Equal(180f, Databases.PickDB.GetDurabilityMax());
		Assert.False(AutoSingleton<PRTBlockManager>.Instance.IsAvailable());
		Preference.SetString("xp", "250");
		Assert.Equal(3, AutoSingleton<PlayerLevelManager>.Instance.Current.Level);
		Assert.Equal(90f, AutoSingleton<PickManager>.Instance.GetCurrentPickDurability());
		for (int i = 0; i < 3; i++)
		{
			Assert.True(AutoSingleton<PRTBlockManager>.Instance.IsAvailable());
			AutoSingleton<PRTBlockManager>.Instance.IncrementViewCount();
		}
		Assert.False(AutoSingleton<PRTBlockManager>.Instance.IsAvailable());
		Assert.False(AutoSingleton<AdsBlockManager>.Instance.IsAvailable());
		Assert.Equal(DateTime.Now.Month == 12, AutoSingleton<XMasGiftManager>.Instance.IsGiftAvailable());
		AutoSingleton<XMasGiftManager>.Instance.OnGiftTaken();
		Assert.False(AutoSingleton<XMasGiftManager>.Instance.IsGiftAvailable());
	}

	[Fact]
	public void NoiseThresholdCoversTheWantedShareOfCells()
	{
		Perlin noise = new Perlin();
		foreach (float share in new[] { 0.1f, 0.3f, 0.6f })
		{
			float threshold = Perlin.UniformToPerlin(share);
			int under = 0, count = 0;
			for (int x = 0; x < 8; x++)
			{
				for (int y = 0; y < 400; y++, count++)
				{
					float v = noise.Noise(0.3f * x, 0.3f * y);
					Assert.InRange(v, -0.5f, 0.5f);
					under += v + 0.5f < threshold ? 1 : 0;
				}
			}
			Assert.InRange(under / (float)count, share - 0.1f, share + 0.1f);
		}
	}

	private static string Rows(int from, int to)
	{
		return string.Join("\n", Enumerable.Range(from, to - from).Select(y => string.Join(" ", Enumerable.Range(0, Mine.Width).Select(x => Mine.GetBlock(x, y).type))));
	}

	// A fresh engine, then the first 60 rows (4 of sky) of the mine generated from the seed.
	private string Generate(int seed, string mine, Dictionary<BlockType, float> modifiers, bool firstRow = false)
	{
		EngineHost.Reset(DataPath);
		UnityEngine.Random.InitState(seed);
		GameConfigurator config = GameConfigurator.Parse(new Hashtable { { "Mine", mine }, { "DoFirstLineGiftsPass", firstRow }, { "SetPieces", new ArrayList { "goldCave", "bombPit", "treasure" } }, { "MinInterval", 5L }, { "MaxInterval", 10L } });
		new NormalMineGenerator(config, new Dictionary<BlockType, float>(), modifiers).GenerateStart(60, 4);
		return Rows(0, 60);
	}

	[Fact]
	public void SameSeedGivesTheSameMineAndRulesFollowCardsAndTheMine()
	{
		string first = Generate(7, "origin", new Dictionary<BlockType, float>());
		Assert.Equal(first, Generate(7, "origin", new Dictionary<BlockType, float>()));
		Assert.NotEqual(first, Generate(8, "origin", new Dictionary<BlockType, float>()));
		Assert.Equal(Enumerable.Repeat("air", 32), Rows(0, 4).Split('\n', ' '));
		Assert.Equal(Enumerable.Repeat("dirt", 8), Rows(4, 5).Split(' '));

		Func<string, int> banks = rows => rows.Split('\n', ' ').Count(t => t == "bank");
		Assert.Equal(0, banks(Generate(3, "origin", new Dictionary<BlockType, float>())));
		Assert.True(banks(Generate(3, "origin", new Dictionary<BlockType, float> { { BlockType.bank, 100f } })) > 0);
		string moon = Generate(3, "moon", new Dictionary<BlockType, float>());
		Assert.Contains("moonDirt", moon);
		Assert.DoesNotContain(" dirt", moon);
		Assert.DoesNotContain(" rock", moon);
	}

	[Fact]
	public void MissionIsScaledByThePick()
	{
		MineConfig moon = Databases.MineDB.GetConfig("moon");
		Dictionary<string, MissionConfig> table = Databases.MissionDB.GetMissionConfigs();
		Preference.SetString("xp", "250");
		for (int i = 0; i < 5; i++)
		{
			Mission m = AutoSingleton<MissionManager>.Instance.CreateMission(moon, table);
			MissionRule rule = table.Values.SelectMany(r => r).First(r => MineGenerator.FilterBlockType(r.TargetBlocks.Last(), moon) == m.Targets.Single());
			Assert.Equal(Mathf.RoundToInt(Mathf.Lerp(rule.ObjectiveMin, rule.ObjectiveMax, 0.25f)), m.Goal);
			Assert.Equal(Mathf.RoundToInt(Mathf.Lerp(rule.RewardMin, rule.RewardMax, 0.25f)), ((OreReward)m.Reward).Inventory.Amount);
		}
		Assert.Equal(5, table["Gather"].Count + table["Destroy"].Count + table["Use"].Count);
	}
}
