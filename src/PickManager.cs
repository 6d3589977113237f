using System.Linq;

/// <summary>
/// The player's pick: the most durable one that the player's level has reached.
/// </summary>
public class PickManager : AutoSingleton<PickManager> {
	public float GetCurrentPickDurability() {
		int level = AutoSingleton<PlayerLevelManager>.Instance.Current.Level;
		return Databases.PickDB.GetConfigs().Where(p => p.Level <= level).Select(p => p.Durability).DefaultIfEmpty(Databases.PickDB.GetDurabilityMin()).Max();
	}
}
