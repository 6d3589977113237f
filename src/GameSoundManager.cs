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

	/// <summary>
	/// The ice cracking around a released character: it plays until stopped.
	/// </summary>
	public void PlayReleaseCharacterCrackingSound()
	{
		_source.clip = Resources.Load<AudioClip>("Sounds/ReleaseCharacterCracking");
		_source.Play();
	}

	public void StopReleaseCharacterCrackingSound()
	{
		_source.Stop();
	}

	public void PlayReleaseCharacterExplosionSound()
	{
		Play("ReleaseCharacterExplosion");
	}

	private void Play(string clipName)
	{
		_source.PlayOneShot(Resources.Load<AudioClip>("Sounds/" + clipName), _source.volume);
	}
}
