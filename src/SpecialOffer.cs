using System;
using System.Collections;
using System.Globalization;

/// <summary>
/// A limited offer on one page (a row of SPECIAL_OFFERS in KeyValues.json): its reward for its
/// price, open for Hours from the first time the page is opened, until it is bought. Its state is
/// kept in the profile.
/// </summary>
public class SpecialOffer {
	private const string Bought = "bought";
	public string ID;
	public string Page;
	public string Title;
	public string RewardId;
	public Price Price;
	public double Hours;

	public static SpecialOffer FromJsonData(Hashtable h) {
		SpecialOffer offer = new SpecialOffer();
		offer.ID = JsonUtil.ExtractString(h, "ID");
		offer.Page = JsonUtil.ExtractString(h, "Page");
		offer.Title = JsonUtil.ExtractString(h, "Title");
		offer.RewardId = JsonUtil.ExtractString(h, "Reward");
		offer.Price = Price.FromJsonData((Hashtable)h["Price"]);
		offer.Hours = JsonUtil.ExtractFloat(h, "Hours");
		return offer;
	}

	private string Key {
		get { return "specialOffer." + ID; }
	}

	/// <summary>
	/// Starts the offer's period, the first time only.
	/// </summary>
	public void Activate(DateTime now) {
		if (Preference.GetString(Key, null) == null) {
			Preference.SetString(Key, now.ToString("o", CultureInfo.InvariantCulture));
		}
	}

	/// <summary>
	/// The seconds the offer stays open; 0 when not started, over or bought.
	/// </summary>
	public float GetRemainingSeconds(DateTime now) {
		string start = Preference.GetString(Key, Bought);
		if (start == Bought) {
			return 0f;
		}
		DateTime end = DateTime.Parse(start, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).AddHours(Hours);
		return Math.Max(0f, (float)(end - now).TotalSeconds);
	}

	/// <summary>
	/// Pays the price, gives the reward (with its popups), then calls onBought.
	/// </summary>
	public void Buy(Action onBought) {
		AutoSingleton<LootManager>.Instance.Expense(Price, delegate {
			Preference.SetString(Key, Bought);
			PopupReward.DoRewardsPopupChain(RewardFactory.Create(RewardId), onBought);
		}, MetroSkin.HandleCantAfford);
	}
}
