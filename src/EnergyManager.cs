/// <summary>
/// The player's lives, kept as the loot item "life": at most 5, or 10 with the energy upgrade.
/// </summary>
public class EnergyManager : AutoSingleton<EnergyManager>
{
	public int GetMaxLives()
	{
		return Count("energyUpgrade") > 0 ? 10 : 5;
	}

	public bool IsFull()
	{
		return Count("life") >= GetMaxLives();
	}

	private static int Count(string itemId)
	{
		return AutoSingleton<LootManager>.Instance.Get(LootItemFactory.Create(itemId)).Amount;
	}
}
