using Facebook;

/// <summary>
/// The player's identities: on Facebook, on Game Center (none on Android) and the game's own
/// account, made once and kept in the profile.
/// </summary>
public class SocialManager : AutoSingleton<SocialManager> {
	public string GetFacebookID() {
		return FB.UserId;
	}

	public string GetGameCenterID() {
		return string.Empty;
	}

	public string GetValnevexID() {
		string id = Preference.GetString("ValnevexId", null);
		if (id == null) {
			id = System.Guid.NewGuid().ToString("N");
			Preference.SetString("ValnevexId", id);
		}
		return id;
	}

	public bool IsLoggedUser(string userId) {
		return !string.IsNullOrEmpty(userId) && (userId == GetFacebookID() || userId == GetGameCenterID() || userId == GetValnevexID());
	}

	public static void ShowAlertOnNoInternet() {
		MetroPopupAlert alert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_noInternet", "txt_noInternetMessage", "txt_ok");
		alert.OnActionButton1Clicked += delegate {
			AutoSingleton<MetroMenuStack>.Instance.Pop();
		};
		AutoSingleton<MetroMenuStack>.Instance.Push(alert, MetroAnimation.popup);
	}
}
