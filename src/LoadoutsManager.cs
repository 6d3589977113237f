using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using MiniJSON;

/// <summary>
/// The player's loadouts slots (the free ones, then those bought), saved in the profile with their
/// cards and cooldowns. Counts, prices and the cooldown come from Configs/KeyValues.json.
/// </summary>
public class LoadoutsManager : AutoSingleton<LoadoutsManager>
{
	private const string SaveKey = "loadouts";
	private readonly List<LoadoutsSlot> _slots = new List<LoadoutsSlot>();

	/// <summary>
	/// Reads the slots from the profile again (the boot calls it once the tables are loaded).
	/// </summary>
	public void Load()
	{
		_slots.Clear();
		ArrayList saved = (ArrayList)Json.Deserialize(Preference.GetString(SaveKey, "[]"));
		foreach (Hashtable h in saved)
		{
			LoadoutsSlot slot = new LoadoutsSlot(_slots.Count);
			foreach (Hashtable card in JsonUtil.ExtractArrayList(h, "Cards"))
			{
				slot.AddCard(BoosterCard.FromJsonData(card));
			}
			string end = JsonUtil.ExtractString(h, "TimerEnd", null, true);
			if (end != null)
			{
				StartTimer(slot, DateTime.Parse(end, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
			}
			_slots.Add(slot);
		}
		while (_slots.Count < Databases.KeyValueDB.Get("LOADOUTS_SLOTS_FREE", 1))
		{
			_slots.Add(new LoadoutsSlot(_slots.Count));
		}
	}

	public void Save()
	{
		ArrayList saved = new ArrayList();
		foreach (LoadoutsSlot slot in _slots)
		{
			Hashtable h = new Hashtable { { "Cards", new ArrayList(slot.GetBoosterCards().ConvertAll(c => c.ToJsonData())) } };
			if (slot.Timer != null)
			{
				h["TimerEnd"] = slot.Timer.End.ToString("o", CultureInfo.InvariantCulture);
			}
			saved.Add(h);
		}
		Preference.SetString(SaveKey, Json.Serialize(saved));
	}

	public List<LoadoutsSlot> GetSlots()
	{
		return _slots;
	}

	public int GetSlotsMax()
	{
		return Databases.KeyValueDB.Get("LOADOUTS_SLOTS_MAX", 1);
	}

	public Price GetNewSlotPrice()
	{
		return Price.FromJsonData(Databases.KeyValueDB.Get<Hashtable>("LOADOUTS_SLOT_PRICE", null));
	}

	/// <summary>
	/// Adds the empty slot at index, the next one, once it is paid for (the caller charges the
	/// price); null when index is not the next slot or the maximum is reached.
	/// </summary>
	public LoadoutsSlot UnlockSlot(int index, Price price)
	{
		if (index != _slots.Count || index >= GetSlotsMax())
		{
			return null;
		}
		LoadoutsSlot slot = new LoadoutsSlot(index);
		_slots.Add(slot);
		Save();
		return slot;
	}

	/// <summary>
	/// The run start uses the slot's deck: its cooldown starts on the validated clock.
	/// </summary>
	public void UseSlot(LoadoutsSlot slot)
	{
		StartTimer(slot, AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime().AddSeconds(Databases.KeyValueDB.Get("LOADOUTS_COOLDOWN_SECONDS", 0)));
		Save();
	}

	private void StartTimer(LoadoutsSlot slot, DateTime end)
	{
		slot.Timer = new Timer("loadout" + slot.Index, end);
		AutoSingleton<TimerManager>.Instance.Register(slot.Timer);
	}

	/// <summary>
	/// Ends the slot's cooldown, the price having been paid by the caller.
	/// </summary>
	public void SkipRestore(LoadoutsSlot slot, Price price)
	{
		slot.Timer = null;
		Save();
	}
}
