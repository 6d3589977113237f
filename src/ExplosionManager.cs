/*
 * Spreads explosion damage outward in timed waves from one starting block. Each wave, every active
 * source divides its amount evenly among breakable neighbours that have not yet been processed.
 * Then each touched block takes damage capped at its hp, and any leftover of at least 0.25 turns
 * that block into a new source. Every processed block is recorded so it is never hit or fed again,
 * and the coroutine ends when no sources remain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ExplosionManager : AutoSingleton<ExplosionManager> {
	public void Spawn(Block b, float amount, string convertToLootId) {
		Explosion e = new Explosion(b, amount, convertToLootId);
		// Each call builds an independent Explosion whose coroutine runs on this singleton.
		StartCoroutine(e.UpdateCR());
	}
}

class Explosion {
	private const float _minAmount = 0.25f;
	/// <summary>
	/// Active sources, each with the amount it still has to pass on.
	/// </summary>
	private Dictionary<Block, ExplosionBlock> _explosionBlocks;
	private List<Block> _exploded;
	private string _convertToLootId;

	public Explosion(Block b, float amount, string convertToLootId) {
		_explosionBlocks = new Dictionary<Block, ExplosionBlock>();
		_exploded = new List<Block>();
		_convertToLootId = convertToLootId;
		_explosionBlocks[b] = new ExplosionBlock(b, amount);
	}

	public IEnumerator UpdateCR() {
		while (_explosionBlocks.Count > 0) {
			Dictionary<Block, float> dirty = new Dictionary<Block, float>();
			foreach (ExplosionBlock eb in _explosionBlocks.Values) {
				Block b = eb.Block;
				// Eligible neighbours are counted first so the split is even. For example, an
				// amount of 3 with 4 eligible neighbours gives each neighbour 0.75.
				int count = 0;
				MineManager.Instance.ForeachNeighbor(b, (neighbor) => {
					if (!neighbor.IsUnbreakable() && !_exploded.Contains(neighbor)) {
						count++;
					}
				});
				if (count > 0) {
					System.Action<Block, float> apply = (neighbor, given) => {
						if (!neighbor.IsUnbreakable() && !_exploded.Contains(neighbor)) {
							if (dirty.ContainsKey(neighbor)) {
								dirty[neighbor] += given;
							} else {
								dirty[neighbor] = given;
							}
						}
					};
					float split = eb.Amount / (float)count;
					MineManager.Instance.ForeachNeighbor(b, (neighbor) => apply(neighbor, split));
				}
				// The source itself is queued with 0, which overwrites anything it received this
				// wave. It then takes no damage, drops below _minAmount, leaves the sources and is
				// marked exploded.
				dirty[b] = 0.0f;
			}
			foreach (Block b in dirty.Keys) {
				float amount = dirty[b];
				int hp = b.hp;
				// Damage is capped at hp. An amount of 5.4 against hp 3 hits for 3 and leaves 2.4
				// to spread further. An amount of 0.4 rounds to 0, then loses 0.5, becomes 0 and
				// stops.
				int force = Mathf.Min(Mathf.RoundToInt(amount), hp);
				if (force > 0) {
					// When the hit uses all remaining hp, the loot conversion id is set on the
					// block before the hit.
					if (force >= hp) {
						b.SetConvertLootId(_convertToLootId);
					}
					b.Hit(force, false, true);
					amount -= force;
				} else {
					amount = Mathf.Max(0.0f, amount - 0.5f);
				}
				_exploded.Add(b);

				if (amount < _minAmount) {
					if (_explosionBlocks.ContainsKey(b)) {
						_explosionBlocks.Remove(b);
					}
				} else if (!_explosionBlocks.ContainsKey(b)) {
					_explosionBlocks[b] = new ExplosionBlock(b, amount);
				} else {
					Debug.LogWarning("Explosion: This block should be in the explosionBlocks list anymore. Force amount: " + amount.ToString());
					_explosionBlocks[b].Amount = 0;
				}
			}
			// Waves run 0.05 seconds apart.
			yield return new WaitForSeconds(.05f);
		}
	}
}
