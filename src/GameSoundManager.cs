using UnityEngine;

/// <summary>
/// Plays the game's sound effects at the volume the settings hold.
/// </summary>
public class GameSoundManager : PrefabSingleton<GameSoundManager>
{
	private AudioSource _source;

	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
		_source = gameObject.AddComponent<AudioSource>();
		RefreshVolume();
	}

	/// <summary>
	/// Applies the stored sound volume.
	/// </summary>
	public void RefreshVolume()
	{
		_source.volume = AutoSingleton<PersistenceManager>.Instance.SoundsVolume;
	}

	public void PlayCashRegister()
	{
		Play("CashRegister");
	}

	public void PlayOpenChestSound()
	{
		Play("OpenChest");
	}

	private void Play(string clipName)
	{
		_source.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + clipName), _source.volume);
	}
}
