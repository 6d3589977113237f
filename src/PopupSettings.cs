/*
 * Builds the settings popup. It holds a cloud-settings button that pushes the cloud options page,
 * toggles for notifications, music, sounds and language, and a camera-speed button. Each toggle
 * starts from the current PersistenceManager value. Its delegate writes the new state back and
 * returns a new icon-and-label widget for the button. No delegate reads the isSetup flag, so the
 * write-back happens every time the toggle calls it.
 */
using UnityEngine;

public class PopupSettings : MetroPopupPage
{
	public PopupSettings Setup()
	{
		PersistenceManager persistenceManager = AutoSingleton<PersistenceManager>.Instance;
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(metroLayout);
		MetroLabel title = MetroLabel.Create("txt_otherSettings");
		metroLayout.Add(title);
		MetroButton cloudSettingsButton = MetroButton.Create("txt_cloudSettings");
		metroLayout.Add(cloudSettingsButton);
		cloudSettingsButton.OnButtonClicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupCloudOptions>().Setup());
		};
		// Stores the flag directly; the icon switches between the on and off notification sprites.
		MetroButtonToggle notificationsToggle = MetroButtonToggle.Create(persistenceManager.UseNotifications, delegate(bool isSetup, bool on)
		{
			persistenceManager.UseNotifications = on;
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon icon = MetroIcon.Create(on ? MenuSpriteID.ICONNOTIFICATIONSON : MenuSpriteID.ICONNOTIFICATIONSOFF);
			MetroLabel label = MetroLabel.Create("txt_otherNotifications");
			metroGlue.Add(icon);
			metroGlue.Add(label);
			return metroGlue;
		});
		metroLayout.Add(notificationsToggle);
		metroLayout.Add(ButtonCameraSpeed.Create(MetroStyle.Default));
		// Music counts as on only when the volume is exactly 1. Toggling stores 1 or 0, so a
		// stored 0.5 starts as off, and the next call sets it to 1 or 0.
		MetroButtonToggle musicToggle = MetroButtonToggle.Create(persistenceManager.MusicVolume == 1f, delegate(bool isSetup, bool on)
		{
			persistenceManager.MusicVolume = (on ? 1f : 0f);
			// The music manager is refreshed right after the value is stored, so the new volume
			// applies at once.
			PrefabSingleton<MusicManager>.Instance.RefreshVolume();
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon icon = MetroIcon.Create(on ? MenuSpriteID.ICONMUSICON : MenuSpriteID.ICONMUSICOFF);
			MetroLabel label = MetroLabel.Create("txt_otherMusic");
			metroGlue.Add(icon);
			metroGlue.Add(label);
			return metroGlue;
		});
		metroLayout.Add(musicToggle);
		// Same rule as music: exactly 1 means on, and toggling stores 1 or 0 before refreshing the
		// sound manager.
		MetroButtonToggle soundsToggle = MetroButtonToggle.Create(persistenceManager.SoundsVolume == 1f, delegate(bool isSetup, bool on)
		{
			persistenceManager.SoundsVolume = (on ? 1f : 0f);
			PrefabSingleton<GameSoundManager>.Instance.RefreshVolume();
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon icon = MetroIcon.Create(on ? MenuSpriteID.ICONSOUNDSON : MenuSpriteID.ICONSOUNDSOFF);
			MetroLabel label = MetroLabel.Create("txt_otherSFX");
			metroGlue.Add(icon);
			metroGlue.Add(label);
			return metroGlue;
		});
		metroLayout.Add(soundsToggle);
		// A two-way switch: true means English and false means French. Any other stored language
		// starts as off and becomes French when the delegate next runs.
		MetroButtonToggle languageToggle = MetroButtonToggle.Create(persistenceManager.Language == Language.english, delegate(bool isSetup, bool english)
		{
			persistenceManager.Language = (english ? Language.english : Language.french);
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon icon = MetroIcon.Create(english ? MenuSpriteID.ICONENGLISH : MenuSpriteID.ICONFRENCH);
			MetroLabel label = MetroLabel.Create("txt_otherLanguage");
			metroGlue.Add(icon);
			metroGlue.Add(label);
			return metroGlue;
		});
		// This click handler is in addition to the toggle delegate. It also makes LoadingManager
		// reload.
		languageToggle.OnButtonClicked += delegate
		{
			AutoSingleton<LoadingManager>.Instance.Reload();
		};
		metroLayout.Add(languageToggle);
		return this;
	}
}
