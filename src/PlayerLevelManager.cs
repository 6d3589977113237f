using System.Collections;

/// <summary>
/// The player's experience, saved in the profile; the level is 1 plus the number of thresholds of
/// PLAYER_LEVEL_XP that it has reached.
/// </summary>
public class PlayerLevelManager : AutoSingleton<PlayerLevelManager> {
	private const string SaveKey = "xp";

	public PlayerLevel Current {
		get {
			int xp = int.Parse(Preference.GetString(SaveKey, "0"));
			int level = 1;
			foreach (object step in Databases.KeyValueDB.Get<ArrayList>("PLAYER_LEVEL_XP", new ArrayList())) {
				level += xp >= JsonUtil.ToInt(step) ? 1 : 0;
			}
			return new PlayerLevel(level);
		}
	}
}
