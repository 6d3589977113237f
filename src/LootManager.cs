using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The player's loot: one live Inventory per item, saved in the profile at every change and read
/// back from it when the manager wakes and at each boot; an item once owned stays in it at 0. A new
/// profile starts with the "newPlayer" rewards.
/// </summary>
public class LootManager : AutoSingleton<LootManager>
{
	private const string SaveKey = "loot";
	private readonly Dictionary<LootItem, Inventory> _inventory = new Dictionary<LootItem, Inventory>();
	private readonly List<LootItem> _newItems = new List<LootItem>();
	private readonly HashSet<LootItem> _owned = new HashSet<LootItem>();

	protected override void OnAwake()
	{
		if (!Load())
		{
			RewardFactory.Create("newPlayer").ForEach(r => r.Redeem());
		}
	}

	/// <summary>
	/// Reads the stock again from the profile (a cloud load replaces it); false when it holds none.
	/// </summary>
	public bool Load()
	{
		string saved = Preference.GetString(SaveKey, null);
		foreach (Inventory inventory in _inventory.Values)
		{
			inventory.Amount = 0;
		}
		_owned.Clear();
		Hashtable data = saved != null ? saved.hashtableFromJson() : null;
		if (data != null)
		{
			foreach (DictionaryEntry entry in data)
			{
				LootItem item = LootItemFactory.Create((string)entry.Key);
				if (item != null)
				{
					Find(item).Amount = JsonUtil.ToInt(entry.Value);
					_owned.Add(item);
				}
			}
		}
		return saved != null;
	}

	private void Save()
	{
		Hashtable data = new Hashtable();
		foreach (LootItem item in _owned)
		{
			data[item.ItemID] = _inventory[item].Amount;
		}
		Preference.SetString(SaveKey, data.toJson());
	}

	private Inventory Find(LootItem item)
	{
		Inventory inventory;
		if (!_inventory.TryGetValue(item, out inventory))
		{
			inventory = new Inventory(item, 0);
			_inventory[item] = inventory;
		}
		return inventory;
	}

	/// <summary>
	/// The player's live stock of the item (amount 0 when there is none); it changes as loot comes
	/// and goes.
	/// </summary>
	public Inventory Get(LootItem item)
	{
		return Find(item);
	}

	/// <summary>
	/// The items the player has or once had, with their stock.
	/// </summary>
	public Dictionary<LootItem, Inventory> GetInventory()
	{
		Dictionary<LootItem, Inventory> owned = new Dictionary<LootItem, Inventory>();
		foreach (LootItem item in _owned)
		{
			owned[item] = _inventory[item];
		}
		return owned;
	}

	/// <summary>
	/// Whether the player has got the item, having none, since the game started.
	/// </summary>
	public bool IsNewItem(LootItem item)
	{
		return _newItems.Contains(item);
	}

	public bool CanAfford(Price price)
	{
		return Get(price.LootItem).Amount >= price.Amount;
	}

	public void Add(Inventory loot)
	{
		Change(loot.LootItem, loot.Amount);
	}

	private void Change(LootItem item, int amount)
	{
		Inventory inventory = Get(item);
		if (inventory.Amount <= 0 && amount > 0 && !_newItems.Contains(item))
		{
			_newItems.Add(item);
		}
		inventory.Amount += amount;
		if (inventory.Amount > 0)
		{
			_owned.Add(item);
		}
		Save();
		GameEvents.OnInventoryChanged(inventory);
	}

	public void Expense(Price price, Action onPaid, Action<Price, Action, Action> onCantAfford)
	{
		Expense(new List<Price> { price }, onPaid, onCantAfford);
	}

	/// <summary>
	/// Pays every price and calls onPaid; when one can't be paid, takes nothing and calls
	/// onCantAfford with the shortfall, an action that tries the expense again and one that drops it.
	/// </summary>
	public void Expense(List<Price> prices, Action onPaid, Action<Price, Action, Action> onCantAfford)
	{
		foreach (Price price in prices)
		{
			if (!CanAfford(price))
			{
				Price missing = new Price(price.LootItem, price.Amount - Get(price.LootItem).Amount);
				onCantAfford(missing, delegate
				{
					Expense(prices, onPaid, onCantAfford);
				}, delegate
				{
				});
				return;
			}
		}
		foreach (Price price in prices)
		{
			Change(price.LootItem, -price.Amount);
		}
		if (onPaid != null)
		{
			onPaid();
		}
	}
}
