using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's taps on the mine during a run, and what a broken block does: its loot counts in
/// the run's gains and mission; an explosive one explodes, a frozen character asks to be released,
/// a strength block gives the super strength power, the first row's ads and gift blocks are taken
/// (the Christmas gift gives its reward).
/// A bank pays each tap. When the run ends its depth and gains go to the leaderboards.
/// </summary>
public class DigManager : AutoSingleton<DigManager> {
	private const int PickDamage = 1;
	private Duration _superStrength;

	protected override void OnAwake() {
		GameEvents.BlockBrokenEvent += OnBlockBroken;
		GameEvents.RunEndedEvent += OnRunEnded;
	}

	private void OnDestroy() {
		GameEvents.BlockBrokenEvent -= OnBlockBroken;
		GameEvents.RunEndedEvent -= OnRunEnded;
	}

	private static T Card<T>(MineRun run) where T : BoosterCard {
		return (T)run.Cards.Find(c => c is T);
	}

	/// <summary>
	/// A tap on the cell: one hit (the pick's, or a power's) that the digger mines; it follows a cell
	/// opened at or below it, falling to one below. Nothing happens while the game is paused or with
	/// no run.
	/// </summary>
	public void Dig(int x, int depth) {
		MineRun run = MineRun.Current;
		if (run == null || AutoSingleton<PauseManager>.Instance.IsPaused) {
			return;
		}
		Block block = MineManager.Instance.GetBlock(x, depth);
		bool solid = !block.IsEmpty();
		bool bank = block is BlockBank && block.type == BlockType.bank;
		int damage = _superStrength != null && !_superStrength.IsDone() ? block.GetSuperStrengthDamage() : Card<DarkPactBoosterCard>(run) != null ? block.GetDarkPactDamage() : PickDamage;
		run.Digger.PlayAnimation("Mining");
		block.Hit(damage, false, false);
		if (bank) {
			BanksBoosterCard card = Card<BanksBoosterCard>(run);
			Inventory pay = ((BlockBank)block).GetNextInventory(card != null ? card.Bonus : 0);
			if (pay != null) {
				AutoSingleton<LootManager>.Instance.Add(pay);
				run.AddGain(pay);
			}
		}
		if (solid && block.IsEmpty() && depth >= run.Depth) {
			if (depth > run.Depth) {
				run.Digger.StartCoroutine(Fall(run.Digger));
			}
			run.Depth = depth;
			run.GenerateAhead();
		}
	}

	// The fall plays out, then the digger stands idle, unless it is mining again.
	private static IEnumerator Fall(MetroSpriteAnimated digger) {
		digger.PlayAnimation("Fall");
		while (digger.IsPlaying) {
			yield return null;
		}
		if (digger.Animation == "Fall") {
			digger.PlayAnimation("Idle");
		}
	}

	private void OnBlockBroken(Block block, BlockType type, List<Inventory> loot) {
		MineRun run = MineRun.Current;
		if (run == null) {
			return;
		}
		loot.ForEach(run.AddGain);
		Mission mission = run.Mission;
		if (mission != null && mission.Targets.Contains(type) && (mission is MissionDestroy || loot.Count > 0) && ++mission.Count == mission.Goal) {
			mission.Reward.Redeem();
		}
		BlockConfig config = Databases.BlockDB.GetConfig(type);
		if (config.ExplosionStrength > 0f) {
			// An ore bomb turns what it destroys into its ore.
			float strength = config.ExplosionStrength;
			foreach (BoosterCard card in run.Cards) {
				strength += StrengthBonus(card, type);
			}
			AutoSingleton<ExplosionManager>.Instance.Spawn(block, strength, config.Loot);
		}
		if (type == BlockType.strength && Card<StrengthDistributionBoosterCard>(run) != null) {
			_superStrength = new Duration(Card<StrengthDistributionBoosterCard>(run).Duration);
		}
		string name = type.ToString();
		CharacterConfig character = name.StartsWith("character") ? Databases.CharacterDB.GetConfig(char.ToLowerInvariant(name[9]) + name.Substring(10)) : null;
		if (character != null) {
			Popup(MetroMenuPage.Create<PopupUnlockCharacter>().Setup(character));
		} else if (type == BlockType.gift) {
			Popup(MetroMenuPage.Create<PopupTradeCenter>().Setup(AutoSingleton<PauseManager>.Instance.Resume));
		} else if (type == BlockType.ads) {
			AutoSingleton<AdsBlockManager>.Instance.OnVideoWatched();
		} else if (type == BlockType.xmasGift) {
			AutoSingleton<XMasGiftManager>.Instance.OnGiftTaken();
			AutoSingleton<PauseManager>.Instance.Pause();
			PopupReward.DoRewardsPopupChain(RewardFactory.Create("xmasGift"), AutoSingleton<PauseManager>.Instance.Resume);
		}
	}

	// The run waits under the popup, which resumes it when it closes.
	private static void Popup(MetroMenuPage page) {
		AutoSingleton<PauseManager>.Instance.Pause();
		AutoSingleton<MetroMenuStack>.Instance.Push(page, MetroAnimation.popup);
	}

	private static float StrengthBonus(BoosterCard card, BlockType type) {
		if (type == BlockType.bomb) {
			BombDistributionBoosterCard more = card as BombDistributionBoosterCard;
			BombCrateStrengthBoosterCard stronger = card as BombCrateStrengthBoosterCard;
			return more != null ? more.Strength : stronger != null ? stronger.Strength : 0f;
		}
		DynamiteStrengthBoosterCard dynamite = card as DynamiteStrengthBoosterCard;
		return type == BlockType.dynamite && dynamite != null ? dynamite.Strength : 0f;
	}

	/// <summary>
	/// The run's scores: its depth below the surface, and its gains by the boards that name them
	/// (all ore counts as cash).
	/// </summary>
	private void OnRunEnded(MineRun run) {
		Dictionary<LeaderboardType, int> scores = new Dictionary<LeaderboardType, int>();
		scores[LeaderboardType.deepest] = run.Meters;
		foreach (KeyValuePair<LootItem, int> gain in run.Gains) {
			string id = gain.Key.LootType == LootType.artifact ? "Artifact" : gain.Key.ItemID;
			LeaderboardType board = EnumUtil.Parse("most" + char.ToUpperInvariant(id[0]) + id.Substring(1), LeaderboardType.deepest);
			foreach (LeaderboardType b in new[] { board, gain.Key.LootType == LootType.ore ? LeaderboardType.mostCash : LeaderboardType.deepest }) {
				if (b != LeaderboardType.deepest) {
					int score;
					scores.TryGetValue(b, out score);
					scores[b] = score + gain.Value;
				}
			}
		}
		AutoSingleton<LeaderboardsManager>.Instance.SubmitScores(scores);
	}
}
