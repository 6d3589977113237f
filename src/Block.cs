using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One cell of the mine: its place, its type with the type's BlockConfig, its hit points and the
/// loot it drops when it breaks (filled for its type, taken item by item through GetInventory).
/// </summary>
public class Block {
	protected List<Inventory> _breakInventory = new List<Inventory>();
	private BlockConfig _config;
	private string _convertLootId;

	public BlockView View;
	public int x { get; private set; }
	public int depth { get; private set; }
	public BlockType type { get; private set; }
	public int hp { get; private set; }

	public Block(int x, int depth, BlockType type) {
		this.x = x;
		this.depth = depth;
		ChangeType(type);
	}

	/// <summary>
	/// The type the block looks and acts as now (a shuffling block's current pick).
	/// </summary>
	public virtual BlockType CurrentType {
		get { return type; }
	}

	public int MaxHp {
		get { return _config.Hp; }
	}

	/// <summary>
	/// Turns the block into another type in place, with that type's full hit points and loot.
	/// </summary>
	public void ChangeType(BlockType newType) {
		type = newType;
		_config = Databases.BlockDB.GetConfig(newType);
		hp = _config.Hp;
		_breakInventory.Clear();
		for (int i = 0; i < _config.LootCount; i++) {
			LootItem item = LootItemFactory.Create(_config.Loot);
			if (item != null) {
				_breakInventory.Add(new Inventory(item, _config.LootAmount));
			}
		}
	}

	/// <summary>
	/// The next loot item, taken from the block; null once there is none.
	/// </summary>
	public Inventory GetInventory() {
		if (_breakInventory.Count == 0) {
			return null;
		}
		Inventory inventory = _breakInventory[0];
		_breakInventory.RemoveAt(0);
		return inventory;
	}

	public bool HasInventory() {
		return _breakInventory.Count > 0;
	}

	/// <summary>
	/// The loot item that this block's loot turns into when it breaks (an ore bomb's ore).
	/// </summary>
	public void SetConvertLootId(string lootId) {
		_convertLootId = lootId;
	}

	public bool IsEmpty() {
		return type == BlockType.air || type == BlockType.dug;
	}

	public bool IsUnbreakable() {
		return _config.Unbreakable;
	}

	public bool IsUserBreakableOnly() {
		return _config.UserBreakableOnly;
	}

	/// <summary>
	/// Takes count hit points off; an unbreakable block only when overridden, a user-breakable-only
	/// block not from an explosion. At 0 the block breaks: its loot goes to the player, the cell
	/// is dug and GameEvents.OnBlockBroken tells what it was.
	/// </summary>
	public virtual void Hit(int count, bool overrideUnbreakable, bool fromExplosion) {
		if (IsEmpty() || (IsUnbreakable() && !overrideUnbreakable) || (fromExplosion && IsUserBreakableOnly())) {
			return;
		}
		hp = Mathf.Max(0, hp - count);
		if (hp == 0) {
			Break();
		}
	}

	private void Break() {
		BlockType broken = CurrentType;
		LootItem convert = _convertLootId != null ? LootItemFactory.Create(_convertLootId) : null;
		List<Inventory> given = new List<Inventory>();
		for (Inventory loot = GetInventory(); loot != null; loot = GetInventory()) {
			given.Add(convert != null ? new Inventory(convert, loot.Amount) : loot);
			AutoSingleton<LootManager>.Instance.Add(given[given.Count - 1]);
		}
		ChangeType(BlockType.dug);
		GameEvents.OnBlockBroken(this, broken, given);
	}

	/// <summary>
	/// The damage of a hit under the super strength power: the block breaks at once.
	/// </summary>
	public virtual int GetSuperStrengthDamage() {
		return hp;
	}

	/// <summary>
	/// The damage of a hit with the dark pact: the block breaks at once.
	/// </summary>
	public virtual int GetDarkPactDamage() {
		return hp;
	}
}
