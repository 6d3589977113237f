/*
 * Bank block that hands out its loot over several hits. The first hit it accepts starts a
 * three-second timer on its view. From the halfway point of its rewards, each inventory it returns
 * also carries a share of a cash bonus. It turns into an empty bank once its loot runs out or the
 * timer has ended.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class BlockBank : Block {
	public BlockBank(int x, int depth, BlockType type) : base(x, depth, type) {
		_firstLootDrop = false;
		_timerEnded = false;
		// Half the break rewards, rounded down; that many draws pass before the bonus starts being
		// added.
		rewardHalfCount = _breakInventory.Count/2;
		_hitCount = 0;
	}

	private bool _firstLootDrop;
	private bool _timerEnded;
	private int rewardHalfCount;
	private int _hitCount;

	public Inventory GetNextInventory (int cashBonus) {
		Inventory inventory = GetInventory();
		if (inventory != null) {
			if (_hitCount >= rewardHalfCount) {
				// With cashBonus 100 and rewardHalfCount 4, the fifth draw and every later one
				// each add 25; integer division drops any remainder.
				int bonusPerHit = cashBonus / rewardHalfCount; // the bonus is distributed in rewardHalfCount steps
				inventory = new Inventory(inventory.LootItem, inventory.Amount + bonusPerHit);
			}
			_hitCount++;
			// After the timer, the next draw still pays out, and only then empties the bank.
			if (!HasInventory() || _timerEnded) {
				ChangeType(BlockType.bankEmpty);
				if (View != null) {
					View.RemoveCrack();
				}
			}
		}
		return inventory;
	}

	public override void Hit(int count, bool overrideUnbreakable, bool fromExplosion) {
		// Explosions are ignored only by blocks the user alone may break; direct hits always go
		// through.
		if (!IsUserBreakableOnly() || !fromExplosion) {
			if (!_firstLootDrop) {
				_firstLootDrop = true;
				if (View != null) {
					View.StartCoroutine(TimerCR());
				}
			}
			base.Hit(count, overrideUnbreakable, fromExplosion);
		}
	}

	IEnumerator TimerCR () {
		yield return new WaitForSeconds(3.0f);
		_timerEnded = true;
	}

	public override int GetSuperStrengthDamage () {
		return 1;
	}
	
	public override int GetDarkPactDamage () {
		return 1;
	}
}
