/*
 * Drives the settings screen through on-screen taps and checks that the choices reach the music
 * and sound-effect audio sources, persist across an engine restart, and can be overwritten by a
 * cloud load. The restart and the later toggles both rely on the same DataPath, so saved state
 * carries from one phase of the test to the next.
 */
using UnityEngine;
using Xunit;

public class SettingsTests : EngineTest
{
	/// <summary>
	/// Resets the engine on the given data path and boots again, so only what was persisted under
	/// that path survives.
	/// </summary>
	private static void Restart(string dataPath)
	{
		EngineHost.Reset(dataPath);
		ScreenText.Boot();
	}

	[Fact]
	public void SettingsAreSavedAppliedAndSurviveARestart()
	{
		// Each of the four taps below flips a setting from its default, which is why both volumes
		// then read zero.
		ScreenText.Boot();
		ScreenText.Tap("Settings");
		ScreenText.Tap("Music");
		ScreenText.Tap("Sound effects");
		ScreenText.Tap("Notifications");
		ScreenText.Tap("Camera speed");
		Assert.Equal(0f, PrefabSingleton<MusicManager>.Instance.GetComponent<AudioSource>().volume);
		Assert.Equal(0f, PrefabSingleton<GameSoundManager>.Instance.GetComponent<AudioSource>().volume);
		ScreenText.Tap("Cloud save");
		ScreenText.Tap("Save to the cloud");
		Assert.Contains("\"Saved\"", ScreenText.Show());

		// After the restart the icons, the camera speed and the zero music volume can only come
		// from saved data.
		Restart(DataPath);
		ScreenText.Tap("Settings");
		string settings = ScreenText.Show();
		Assert.Contains("ICONMUSICOFF", settings);
		Assert.Contains("ICONSOUNDSOFF", settings);
		Assert.Contains("ICONNOTIFICATIONSOFF", settings);
		Assert.Contains("Camera speed: fast", settings);
		Assert.Equal(0f, PrefabSingleton<MusicManager>.Instance.GetComponent<AudioSource>().volume);

		// These taps change state after the cloud save: music and sound are toggled back and the
		// language becomes French, so the cloud load below must undo all three.
		ScreenText.Tap("Music");
		ScreenText.Tap("Sound effects");
		ScreenText.Tap("Language");
		Assert.Contains("\"Menu principal\"", ScreenText.Show());
		ScreenText.Tap("Paramètres");
		ScreenText.Tap("Sauvegarde en ligne");
		ScreenText.Tap("Charger depuis le nuage");
		// Back in English with zero volumes, so the load replaced the language and volume settings
		// with the saved copy.
		Assert.Contains("\"Main menu\"", ScreenText.Show());
		Assert.Equal(0f, AutoSingleton<PersistenceManager>.Instance.MusicVolume);
		Assert.Equal(0f, PrefabSingleton<MusicManager>.Instance.GetComponent<AudioSource>().volume);
		Assert.Equal(0f, PrefabSingleton<GameSoundManager>.Instance.GetComponent<AudioSource>().volume);
	}
}
