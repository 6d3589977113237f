using UnityEngine;

/// <summary>
/// Plays the game's music at the volume the settings hold.
/// </summary>
public class MusicManager : PrefabSingleton<MusicManager>
{
	private AudioSource _source;

	protected override void OnAwake()
	{
		DontDestroyOnLoad(gameObject);
		_source = gameObject.AddComponent<AudioSource>();
		_source.clip = Resources.Load<AudioClip>("Music/menu");
		_source.loop = true;
		RefreshVolume();
		_source.Play();
	}

	/// <summary>
	/// Applies the stored music volume.
	/// </summary>
	public void RefreshVolume()
	{
		_source.volume = AutoSingleton<PersistenceManager>.Instance.MusicVolume;
	}
}
