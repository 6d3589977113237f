using UnityEngine;

/// <summary>
/// The boot: reads the profile, the config tables and the texts, creates what the game's scenes
/// hold, and opens the main menu.
/// </summary>
public class LoadingManager : AutoSingleton<LoadingManager>
{
	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
		new GameObject("tk2dUIManager").AddComponent<tk2dUIManager>();
		new GameObject("BlockManager").AddComponent<BlockManager>();
		new GameObject("DigManager").AddComponent<DigManager>();
		new GameObject("TapjoyUnityInit").AddComponent<TapjoyUnity.Internal.TapjoyUnityInit>();
		new GameObject("ScoreProviderLocal").AddComponent<ScoreProviderLocal>();
		LeaderboardsManager.OnProviderReady(new GameObject("ScoreProviderGooglePlay").AddComponent<ScoreProviderGooglePlay>());
		AutoSingleton<FacebookGiftsManager>.Instance.CheckForGiftRequest();
		Boot();
		PrefabSingleton<MusicManager>.Instance.RefreshVolume();
	}

	private void Boot()
	{
		Preference.Load();
		Databases.Load();
		AutoSingleton<LootManager>.Instance.Load();
		AutoSingleton<BoosterCardManager>.Instance.Load();
		AutoSingleton<TimerManager>.Instance.TryValidate();
		AutoSingleton<LoadoutsManager>.Instance.Load();
		StringLocalizationExtension.Load();
		AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<MenuMain>().Setup());
	}

	/// <summary>
	/// Empties the menu stack and boots again, so that every text is rebuilt.
	/// </summary>
	public void Reload()
	{
		AutoSingleton<MetroMenuStack>.Instance.Clear();
		Boot();
		AutoSingleton<LeaderboardsManager>.Instance.CacheScores();
	}
}
