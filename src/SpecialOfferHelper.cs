using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The special offers of a page (by the page's name), on the validated clock.
/// </summary>
public static class SpecialOfferHelper {
	private static List<SpecialOffer> GetOffers(string pageName) {
		List<SpecialOffer> offers = new List<SpecialOffer>();
		foreach (Hashtable h in Databases.KeyValueDB.Get("SPECIAL_OFFERS", new ArrayList())) {
			SpecialOffer offer = SpecialOffer.FromJsonData(h);
			if (offer.Page == pageName) {
				offers.Add(offer);
			}
		}
		return offers;
	}

	private static DateTime Now() {
		return AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();
	}

	/// <summary>
	/// Opening the page starts its offers' periods.
	/// </summary>
	public static void TryActivateSpecialOffer(string pageName) {
		GetOffers(pageName).ForEach(o => o.Activate(Now()));
	}

	/// <summary>
	/// The widget of the page's first open offer, or null when none is open.
	/// </summary>
	public static WidgetSpecialOffer CreateSpecialOfferWidget(string pageName, float mass, Action<SpecialOffer> onPurchased) {
		SpecialOffer offer = GetOffers(pageName).Find(o => o.GetRemainingSeconds(Now()) > 0f);
		return offer == null ? null : WidgetSpecialOffer.Create(offer, mass, onPurchased);
	}
}
