using System;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// The game's side of Google Play Games: sign-in, the player's id, scores and the cloud save slot.
/// </summary>
public class GooglePlayManager : AutoSingleton<GooglePlayManager>
{
	private const string CloudSlot = "profile";

	public static bool IsSupported()
	{
#if UNITY_ANDROID
		return true;
#else
		return false;
#endif
	}

	public bool IsLoggedIn()
	{
		return PlayGamesPlatform.Instance.IsAuthenticated();
	}

	public string PlayerId
	{
		get { return PlayGamesPlatform.Instance.LocalUserId; }
	}

	public void SubmitScore(string boardId, int score)
	{
		PlayGamesPlatform.Instance.SubmitScore(boardId, score);
	}

	public void SaveToCloud(string data, Action<bool> done)
	{
		PlayGamesPlatform.Instance.WriteSavedGame(CloudSlot, data, status => done(CommonTypesUtil.StatusIsSuccess(status)));
	}

	/// <summary>
	/// Hands the saved text on, or null when there is none.
	/// </summary>
	public void LoadFromCloud(Action<string> done)
	{
		PlayGamesPlatform.Instance.ReadSavedGame(CloudSlot, (status, data) => done(CommonTypesUtil.StatusIsSuccess(status) ? data : null));
	}
}
