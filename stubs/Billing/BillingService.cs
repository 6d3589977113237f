// Stand-in for the store's billing service (in-app purchases): every purchase is answered unpaid, unless a test has called PayForTests(true).
using System;
using System.Globalization;

public static class BillingService
{
	private static bool _pay;

	/// <summary>
	/// For tests only: whether the purchases that follow are paid.
	/// </summary>
	public static void PayForTests(bool pay)
	{
		_pay = pay;
	}

	/// <summary>
	/// Asks the player to pay for the product; the answer (paid or not) comes at once.
	/// </summary>
	public static void Purchase(string productId, Action<bool> onResult)
	{
		onResult(_pay);
	}

	/// <summary>
	/// The product's price as the store shows it: its listed price in US dollars.
	/// </summary>
	public static string GetPrice(string productId, double listedPrice)
	{
		return "$" + listedPrice.ToString("0.00", CultureInfo.InvariantCulture);
	}
}
