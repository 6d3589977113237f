using System.Collections;
using UnityEngine;

/// <summary>
/// The boot: reads the profile, the config tables and the texts, creates what the game's scenes
/// hold, and opens the main menu. It announces each new block type the player unlocks.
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
		GameEvents.NewBlockUnlockedEvent += OnNewBlockUnlocked;
		Boot();
		PrefabSingleton<MusicManager>.Instance.RefreshVolume();
	}

	private void OnDestroy()
	{
		GameEvents.NewBlockUnlockedEvent -= OnNewBlockUnlocked;
	}

	private void OnNewBlockUnlocked(BlockType blockType)
	{
		StartCoroutine(AnnounceNewBlock(blockType));
	}

	/// <summary>
	/// The card arrives with its reward popup: the new block is announced once that popup (and
	/// the ones chained after it) has been shown and closed.
	/// </summary>
	private IEnumerator AnnounceNewBlock(BlockType blockType)
	{
		MetroMenuStack stack = AutoSingleton<MetroMenuStack>.Instance;
		while (!(stack.Peek() is PopupReward))
		{
			yield return null;
		}
		while (stack.Peek() is PopupReward)
		{
			yield return null;
		}
		bool isEnglish = AutoSingleton<PersistenceManager>.Instance.Language == Language.english;
		MetroPopupAlert alert = MetroMenuPage.Create<MetroPopupAlert>().Setup(isEnglish ? MenuLabelSpriteID.TITLENEWBLOCK : MenuLabelSpriteID.TITLENOUVEAUBLOC, blockType.ToString(), "txt_otherContinue");
		alert.OnActionButton1Clicked += delegate
		{
			stack.Pop();
		};
		stack.Push(alert, MetroAnimation.popup);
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
	/// Empties the menu stack and boots again, so that every text is rebuilt and the profile's
	/// volumes are applied.
	/// </summary>
	public void Reload()
	{
		AutoSingleton<MetroMenuStack>.Instance.Clear();
		Boot();
		AutoSingleton<LeaderboardsManager>.Instance.CacheScores();
		PrefabSingleton<MusicManager>.Instance.RefreshVolume();
		PrefabSingleton<GameSoundManager>.Instance.RefreshVolume();
	}
}
