using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MiniJSON;

/// <summary>
/// The player's booster cards, saved in the profile as (id, level) pairs and rebuilt through
/// BoosterCardFactory at boot.
/// </summary>
public class BoosterCardManager : AutoSingleton<BoosterCardManager>
{
	private const string SaveKey = "boosterCards";
	private readonly List<BoosterCard> _inventory = new List<BoosterCard>();

	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
	}

	/// <summary>
	/// Reads the collection from the profile again (the boot calls it once the tables are loaded).
	/// </summary>
	public void Load()
	{
		_inventory.Clear();
		ArrayList saved = Json.Deserialize(Preference.GetString(SaveKey, "[]")) as ArrayList;
		foreach (Hashtable h in saved)
		{
			BoosterCard card = BoosterCard.FromJsonData(h);
			if (card != null && card != BoosterCard.Invalid)
			{
				_inventory.Add(card);
			}
		}
	}

	private void Save()
	{
		ArrayList saved = new ArrayList();
		foreach (BoosterCard card in _inventory)
		{
			saved.Add(card.ToJsonData());
		}
		Preference.SetString(SaveKey, Json.Serialize(saved));
	}

	/// <summary>
	/// Every card the player owns, copies included (the live list).
	/// </summary>
	public List<BoosterCard> GetInventory()
	{
		return _inventory;
	}

	/// <summary>
	/// The owned cards grouped by card id.
	/// </summary>
	public Dictionary<string, List<BoosterCard>> GetOrganizedInventory()
	{
		return _inventory.GroupBy(c => c.ID).ToDictionary(g => g.Key, g => g.ToList());
	}

	/// <summary>
	/// The spare cards of the rarity: for each card id, every copy but the one of highest level.
	/// </summary>
	public List<BoosterCard> GetSuperfluousInventory(Rarity rarity)
	{
		return _inventory.Where(c => c.Rarity == rarity).GroupBy(c => c.ID).SelectMany(g => g.OrderByDescending(c => c.Level).Skip(1)).ToList();
	}

	/// <summary>
	/// The owned cards that change a block type's spawn rate.
	/// </summary>
	public List<DistributionBoosterCard> GetAllDistributionCard()
	{
		return _inventory.OfType<DistributionBoosterCard>().ToList();
	}

	/// <summary>
	/// Adds the card to the collection, saves it, then raises CardAddedToProfileEvent.
	/// </summary>
	public void AddBoosterCard(BoosterCard card)
	{
		_inventory.Add(card);
		Save();
		GameEvents.OnCardAddedToProfile(card);
	}

	/// <summary>
	/// Removes the card (or an owned copy with its id and level) and saves.
	/// </summary>
	public void RemoveBoosterCardFromProfile(BoosterCard card)
	{
		int index = _inventory.IndexOf(card);
		_inventory.RemoveAt(index >= 0 ? index : _inventory.FindIndex(c => c.ID == card.ID && c.Level == card.Level));
		Save();
	}
}
