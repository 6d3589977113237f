/// <summary>
/// Saves the player's profile to the Google Play Games cloud slot, or loads it back.
/// </summary>
public class PopupCloudOptions : MetroPopupPage
{
	private MetroLabel _status;

	public PopupCloudOptions Setup()
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create("txt_cloudSettings"));
		MetroButton save = MetroButton.Create("txt_cloudSave");
		save.OnButtonClicked += delegate
		{
			Preference.SaveToDisk();
			// The callback's bool picks the status text: true shows txt_cloudSaved, false shows
			// txt_cloudFailed.
			AutoSingleton<GooglePlayManager>.Instance.SaveToCloud(Preference.ToJson(), ok => ShowStatus(ok ? "txt_cloudSaved" : "txt_cloudFailed"));
		};
		layout.Add(save);
		MetroButton load = MetroButton.Create("txt_cloudLoad");
		load.OnButtonClicked += delegate
		{
			AutoSingleton<GooglePlayManager>.Instance.LoadFromCloud(data =>
			{
				// A null result counts as a failed load: the status says so, and the current
				// profile stays as it is.
				if (data == null)
				{
					ShowStatus("txt_cloudFailed");
					return;
				}
				// The loaded data replaces the preferences, then LoadingManager reloads the game
				// on them.
				Preference.FromJson(data);
				AutoSingleton<LoadingManager>.Instance.Reload();
			});
		};
		layout.Add(load);
		// This empty label holds the status line's place until ShowStatus swaps it.
		_status = MetroLabel.Create("");
		layout.Add(_status);
		return this;
	}

	private void ShowStatus(string key)
	{
		MetroLabel status = MetroLabel.Create(key);
		// Replace puts the new label where the old one was and the old one is destroyed; Reflow
		// then lays the popup out again for the new text.
		_status.Replace(status).Destroy();
		_status = status;
		Reflow();
	}
}
