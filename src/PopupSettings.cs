using UnityEngine;

/// <summary>
/// Settings popup: cloud options, notifications, camera speed, music, sound effects and language,
/// each written straight to PersistenceManager when toggled.
/// </summary>
public class PopupSettings : MetroPopupPage
{
	public PopupSettings()
	{
	}

	public PopupSettings Setup()
	{
		PersistenceManager persistenceManager = AutoSingleton<PersistenceManager>.Instance;
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout metroLayout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(metroLayout);
		MetroLabel child = MetroLabel.Create("txt_otherSettings");
		metroLayout.Add(child);
		MetroButton child2 = MetroButton.Create("txt_cloudSettings");
		metroLayout.Add(child2);
		child2.OnButtonClicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Push(MetroMenuPage.Create<PopupCloudOptions>().Setup());
		};
		// The toggle callback both stores the new state and returns the widget drawn as the button
		// face, so it must build a fresh icon and label on every call.
		MetroButtonToggle child3 = MetroButtonToggle.Create(persistenceManager.UseNotifications, delegate(bool isSetup, bool on)
		{
			persistenceManager.UseNotifications = on;
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon metroIcon2 = MetroIcon.Create(on ? MenuSpriteID.ICONNOTIFICATIONSON : MenuSpriteID.ICONNOTIFICATIONSOFF);
			MetroLabel metroLabel2 = MetroLabel.Create("txt_otherNotifications");
			metroGlue.Add(metroIcon2);
			metroGlue.Add(metroLabel2);
			return metroGlue;
		});
		metroLayout.Add(child3);
		metroLayout.Add(ButtonCameraSpeed.Create(MetroStyle.Default));
		// Music counts as on only at exactly 1, so any stored volume in between shows as off and
		// is overwritten with 0 or 1 by the next toggle.
		MetroButtonToggle child4 = MetroButtonToggle.Create(persistenceManager.MusicVolume == 1f, delegate(bool isSetup, bool on)
		{
			persistenceManager.MusicVolume = (on ? 1f : 0f);
			// The stored volume is not applied by itself; the music manager must re-read it after
			// each change.
			PrefabSingleton<MusicManager>.Instance.RefreshVolume();
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon metroIcon2 = MetroIcon.Create(on ? MenuSpriteID.ICONMUSICON : MenuSpriteID.ICONMUSICOFF);
			MetroLabel metroLabel2 = MetroLabel.Create("txt_otherMusic");
			metroGlue.Add(metroIcon2);
			metroGlue.Add(metroLabel2);
			return metroGlue;
		});
		metroLayout.Add(child4);
		MetroButtonToggle child5 = MetroButtonToggle.Create(persistenceManager.SoundsVolume == 1f, delegate(bool isSetup, bool on)
		{
			persistenceManager.SoundsVolume = (on ? 1f : 0f);
			// Same as music: the sound manager re-reads the stored volume here.
			PrefabSingleton<GameSoundManager>.Instance.RefreshVolume();
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon metroIcon2 = MetroIcon.Create(on ? MenuSpriteID.ICONSOUNDSON : MenuSpriteID.ICONSOUNDSOFF);
			MetroLabel metroLabel2 = MetroLabel.Create("txt_otherSFX");
			metroGlue.Add(metroIcon2);
			metroGlue.Add(metroLabel2);
			return metroGlue;
		});
		metroLayout.Add(child5);
		// Only two languages: anything other than English shows as off, and turning it off always
		// selects French.
		MetroButtonToggle child6 = MetroButtonToggle.Create(persistenceManager.Language == Language.english, delegate(bool isSetup, bool english)
		{
			persistenceManager.Language = ((!english) ? Language.french : Language.english);
			MetroGlue metroGlue = MetroGlue.Create(Direction.horizontal);
			MetroIcon metroIcon2 = MetroIcon.Create(english ? MenuSpriteID.ICONENGLISH : MenuSpriteID.ICONFRENCH);
			MetroLabel metroLabel2 = MetroLabel.Create("txt_otherLanguage");
			metroGlue.Add(metroIcon2);
			metroGlue.Add(metroLabel2);
			return metroGlue;
		});
		// Changing language reloads everything so localized text is rebuilt; this handler is added
		// after the toggle's own so the stored language changes first.
		child6.OnButtonClicked += delegate
		{
			AutoSingleton<LoadingManager>.Instance.Reload();
		};
		metroLayout.Add(child6);
		return this;
	}
}
