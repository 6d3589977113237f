/*
 * Exercises the mine model directly, without menus: MineManager's grid and neighbour walk, block
 * views and fog, bank blocks, lookups in the set piece, block and key-value tables, the promo and
 * Christmas offers, and NormalMineGenerator output. The constructor reloads preferences and the
 * databases. Generate resets the engine and seeds Random before every build, so a seed always
 * meets the same starting state. Grid contents are turned into text rows of block type names and
 * compared as strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The mine's rules: the grid, blocks and their views, banks, the tables, the first row's offers
/// and generation.
/// </summary>
public class MineTests : EngineTest
{
	/// <summary>
	/// Runs after the base constructor, so the tables used below start from their loaded state.
	/// </summary>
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
		// ForeachNeighbor calls back once per neighbour, so the count is the number of neighbours
		// visited.
		Mine.ForeachNeighbor(Mine.GetBlock(x, y), b => count++);
		return count;
	}

	[Fact]
	public void GridGivesABlockForEveryCellAndOnlyInBoundNeighbours()
	{
		Fill(3, BlockType.dirt);
		Assert.Equal(8, Mine.Width);
		// Width 8 with rows 0 to 2 filled gives these counts: a corner has 2, a top-edge cell 3
		// and an inner cell 4. A cell on the last filled row has 3, since the unset row below adds
		// none, and the far corner has 2.
		Assert.Equal(new[] { 2, 3, 4, 3, 2 }, new[] { Neighbours(0, 0), Neighbours(3, 0), Neighbours(3, 1), Neighbours(3, 2), Neighbours(7, 2) });
		// An unset cell reads as an empty block, and as the same instance on a second read.
		Block unset = Mine.GetBlock(2, 5);
		Assert.True(unset.IsEmpty());
		Assert.Same(unset, Mine.GetBlock(2, 5));
		// Columns -1 and 8 lie outside the width and read as unbreakable.
		Assert.True(Mine.GetBlock(-1, 0).IsUnbreakable());
		Assert.True(Mine.GetBlock(8, 0).IsUnbreakable());
	}

	[Fact]
	public void ABlockIsFoggedUntilANeighbourOpensAndCracksAsItIsHit()
	{
		Fill(3, BlockType.rock);
		Mine.SetBlock(3, 1, BlockFactory.Create(3, 1, BlockType.coal));
		Mine.SetBlock(3, 0, BlockFactory.Create(3, 0, BlockType.dug));
		Transform root = new GameObject("Mine").transform;
		BlockView coal = BlockView.Create(Mine.GetBlock(3, 1), root);
		BlockView below = BlockView.Create(Mine.GetBlock(3, 2), root);
		// The coal touches the dug cell above, so it is exposed and drawn with the normal
		// material, while the rock below is drawn fogged.
		Assert.True(coal.Exposed);
		Assert.Equal("BlocksMat", coal.Quad.Material.name);
		Assert.Equal("BlocksFogMat", below.Quad.Material.name);

		// Each hit needs a frame step before the view shows it. One hit gives crack 1; after the
		// second, the cell below is exposed and uses the normal material.
		coal.Block.Hit(1, false, false);
		EngineHost.Step(ScreenText.FrameStep);
		Assert.Equal(1, coal.Crack);
		coal.Block.Hit(1, false, false);
		EngineHost.Step(ScreenText.FrameStep);
		Assert.True(below.Exposed);
		Assert.Equal("BlocksMat", below.Quad.Material.name);

		BlockView light = BlockView.Create(BlockFactory.Create(5, 0, BlockType.light), root);
		Assert.NotNull(light.GetComponentInChildren<LightRenderer>());
	}

	[Fact]
	public void ABankIgnoresExplosionsAndEmptiesThreeSecondsAfterItsFirstTap()
	{
		Fill(2, BlockType.dirt);
		BlockBank bank = (BlockBank)BlockFactory.Create(3, 1, BlockType.bank);
		BlockView.Create(bank, null);
		// A hit with the last flag set leaves hp at 99, while a plain tap pays out 5 at once.
		bank.Hit(5, false, true);
		Assert.Equal(99, bank.hp);
		bank.Hit(1, false, false);
		Assert.Equal(5, bank.GetNextInventory(0).Amount);
		// After 3.1 s, past the three-second window, the next tap pays 5 more and turns the bank
		// into bankEmpty with nothing left.
		EngineHost.Run(3.1f);
		bank.Hit(1, false, false);
		Assert.Equal(5, bank.GetNextInventory(0).Amount);
		Assert.Equal(BlockType.bankEmpty, bank.type);
		Assert.False(bank.HasInventory());
	}

	[Fact]
	public void SetPiecesComeInAFreshListWithTheirRowsCentred()
	{
		List<SetPieceConfig> pieces = Databases.SetPieceDB.GetSetPieces();
		// Clearing the returned list leaves the database unchanged, so the next call still finds
		// goldCave.
		pieces.Clear();
		SetPieceConfig cave = Databases.SetPieceDB.GetSetPieces().Find(p => p.ID == "goldCave");
		// goldCave is four rows deep. Arguments 10, 2, 5 give gold and 10, 0, 1 give empty.
		Assert.Equal(4, cave.GetDepth());
		Assert.Equal(BlockType.gold, cave.GetBlockType(10, 2, 5));
		Assert.Equal(BlockType.empty, cave.GetBlockType(10, 0, 1));
	}

	[Fact]
	public void OnlyATypeWithItsAtlasFrameCanBeDrawn()
	{
		Assert.True(Databases.BlockDB.HasValidTexture(BlockType.characterGirl, true));
		Assert.False(Databases.BlockDB.HasValidTexture(BlockType.WILD, true));
	}

	[Fact]
	public void ThePromoBlockIsOfferedForItsViewsOnly()
	{
		Preference.SetString("xp", "250");
		for (int i = 0; i < 3; i++)
		{
			// With xp 250, the promo block stays available for exactly three counted views, then
			// is not.
			Assert.True(AutoSingleton<PRTBlockManager>.Instance.IsAvailable());
			AutoSingleton<PRTBlockManager>.Instance.IncrementViewCount();
		}
		Assert.False(AutoSingleton<PRTBlockManager>.Instance.IsAvailable());
	}

	[Fact]
	public void TheChristmasGiftIsOfferedInItsMonthOnceAYear()
	{
		XMasGiftManager xmas = AutoSingleton<XMasGiftManager>.Instance;
		// Month % 12 + 1 is next month (12 wraps to 1), so the gift is unavailable. With the
		// current month it is available until taken. Databases.Load at the end undoes the
		// ParseConfig changes.
		Databases.KeyValueDB.ParseConfig("{\"XMAS_GIFT_MONTH\": " + (DateTime.Now.Month % 12 + 1) + "}");
		Assert.False(xmas.IsGiftAvailable());
		Databases.KeyValueDB.ParseConfig("{\"XMAS_GIFT_MONTH\": " + DateTime.Now.Month + "}");
		Assert.True(xmas.IsGiftAvailable());
		xmas.OnGiftTaken();
		Assert.False(xmas.IsGiftAvailable());
		Databases.Load();
	}

	private static string Rows(int from, int to)
	{
		// Rows from..to-1, one line per row, with block type names separated by spaces.
		return string.Join("\n", Enumerable.Range(from, to - from).Select(y => string.Join(" ", Enumerable.Range(0, Mine.Width).Select(x => Mine.GetBlock(x, y).type))));
	}

	// A fresh engine, then the first 60 rows (4 of sky) of the mine generated from the seed.
	private string Generate(int seed, string mine, Dictionary<BlockType, float> modifiers, bool firstRow = false)
	{
		// The reset clears rows left by an earlier Generate before the new build.
		EngineHost.Reset(DataPath);
		UnityEngine.Random.InitState(seed);
		GameConfigurator config = GameConfigurator.Parse(new Hashtable { { "Mine", mine }, { "DoFirstLineGiftsPass", firstRow }, { "SetPieces", new ArrayList { "goldCave", "bombPit", "treasure" } }, { "MinInterval", 5L }, { "MaxInterval", 10L } });
		// Builds 60 rows, the first 4 of them sky. The modifiers, such as a bank weight of 100,
		// change what appears.
		new NormalMineGenerator(config, new Dictionary<BlockType, float>(), modifiers).GenerateStart(60, 4);
		return Rows(0, 60);
	}

	[Fact]
	public void RulesFollowCardsAndTheMine()
	{
		Generate(7, "origin", new Dictionary<BlockType, float>());
		// Four sky rows of width 8 make 32 air cells, and the first row below them is all dirt.
		Assert.Equal(Enumerable.Repeat("air", 32), Rows(0, 4).Split('\n', ' '));
		Assert.Equal(Enumerable.Repeat("dirt", 8), Rows(4, 5).Split(' '));

		Func<string, int> banks = rows => rows.Split('\n', ' ').Count(t => t == "bank");
		// Seed 3 gives no bank on its own, but the same seed with a bank modifier of 100 gives at
		// least one.
		Assert.Equal(0, banks(Generate(3, "origin", new Dictionary<BlockType, float>())));
		Assert.True(banks(Generate(3, "origin", new Dictionary<BlockType, float> { { BlockType.bank, 100f } })) > 0);
		// The moon mine replaces dirt and rock with its own block types.
		string moon = Generate(3, "moon", new Dictionary<BlockType, float>());
		Assert.Contains("moonDirt", moon);
		Assert.DoesNotContain(" dirt", moon);
		Assert.DoesNotContain(" rock", moon);
	}
}
