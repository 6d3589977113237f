using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The run being played (Current; null when none): the mode's mine generated from the loadout's
/// cards, its block views and the digger, the mission, the digger's depth and what the run has
/// gained. The mine's first SkyHeight rows are sky; the digger starts on the last of them, and the
/// mine is generated RowsAhead rows below it, in chunks, as it goes deeper.
/// </summary>
public class MineRun {
	public const int SkyHeight = 4;
	private const int RowsAhead = 30;

	public static MineRun Current { get; private set; }

	public GameConfigurator Config { get; private set; }
	public LoadoutsSlot Slot { get; private set; }
	public List<BoosterCard> Cards { get; private set; }
	public Mission Mission { get; private set; }
	/// <summary>
	/// The digger's row in the mine (the sky included); set it as the digger goes down, then call
	/// GenerateAhead.
	/// </summary>
	public int Depth;
	public readonly Dictionary<LootItem, int> Gains = new Dictionary<LootItem, int>();
	public MetroSpriteAnimated Digger { get; private set; }

	private MineGenerator _generator;
	private GameObject _root;
	private int _generated;

	/// <summary>
	/// The depth below the surface, the unit of the friends' blocks and of the deepest scores.
	/// </summary>
	public int Meters {
		get { return Depth - SkyHeight + 1; }
	}

	/// <summary>
	/// Starts the deck's cooldown, fills a fresh mine, draws it with the current miner, picks the
	/// mission and shows the run's page over MenuMain. A run still on ends first.
	/// </summary>
	public static MineRun Start(GameConfigurator config, LoadoutsSlot slot) {
		if (Current != null) {
			Current.End();
		}
		MineRun run = new MineRun();
		run.Config = config;
		run.Slot = slot;
		run.Cards = new List<BoosterCard>(slot.GetBoosterCards());
		AutoSingleton<LoadoutsManager>.Instance.UseSlot(slot);
		Dictionary<BlockType, float> modifiers = new Dictionary<BlockType, float>();
		foreach (BoosterCard card in run.Cards.Where(c => c.BlockTypeDistributionAffected() != BlockType.none)) {
			BlockType type = card.BlockTypeDistributionAffected();
			float modifier;
			modifiers.TryGetValue(type, out modifier);
			modifiers[type] = modifier + card switch { DistributionBoosterCard d => d.Modifier, OreBombsBoosterCard b => b.Factor, OreHealBoosterCard h => h.Factor, RiggedBlockBoosterCard r => r.Factor, _ => 0f };
		}
		MineManager.Instance.Clear();
		run._root = new GameObject("Mine");
		run._generator = new NormalMineGenerator(config, new Dictionary<BlockType, float>(), modifiers);
		run._generator.GenerateStart(RowsAhead, SkyHeight);
		run.AddViews(RowsAhead);
		run.Digger = DiggerAnimationData.CreateMiner(AutoSingleton<CharacterManager>.Instance.CurrentMiner());
		run.Digger.transform.parent = run._root.transform;
		run.Digger.PlayAnimation("Idle");
		run.Depth = SkyHeight - 1;
		run.GenerateAhead();
		run.Mission = AutoSingleton<MissionManager>.Instance.CreateMission(config.MineConfig, Databases.MissionDB.GetMissionConfigs());
		Current = run;
		ToMenuMain();
		AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<MenuRun>().Setup(run));
		return run;
	}

	/// <summary>
	/// Keeps RowsAhead rows generated (and drawn) below the digger, and moves the digger to Depth.
	/// </summary>
	public void GenerateAhead() {
		while (_generated < Depth + RowsAhead) {
			int from = _generated;
			_generator.Generate(from, from + RowsAhead, SkyHeight);
			AddViews(from + RowsAhead);
		}
		Digger.transform.localPosition = new Vector3((MineManager.Instance.Width - 1) / 2, -Depth, 0f);
	}

	private void AddViews(int to) {
		for (; _generated < to; _generated++) {
			for (int x = 0; x < MineManager.Instance.Width; x++) {
				BlockView.Create(MineManager.Instance.GetBlock(x, _generated), _root.transform);
			}
		}
	}

	/// <summary>
	/// Counts loot the run has given (the loot itself goes to LootManager where it is won).
	/// </summary>
	public void AddGain(Inventory loot) {
		int amount;
		Gains.TryGetValue(loot.LootItem, out amount);
		Gains[loot.LootItem] = amount + loot.Amount;
	}

	/// <summary>
	/// Raises GameEvents.RunEndedEvent (the scores hook there), takes the mine away and goes back to
	/// MenuMain.
	/// </summary>
	public void End() {
		GameEvents.OnRunEnded(this);
		Current = null;
		Object.Destroy(_root);
		ToMenuMain();
	}

	private static void ToMenuMain() {
		while (AutoSingleton<MetroMenuStack>.Instance.Count > 1) {
			AutoSingleton<MetroMenuStack>.Instance.Pop();
		}
	}
}
