// Stand-in for the ad network's SDK (rewarded videos and the offer wall): a video plays to its end at once; the offer wall opens and closes.
using System;

public static class AdNetwork
{
	/// <summary>
	/// How many times the offer wall has been opened.
	/// </summary>
	public static int OfferWallsShown { get; private set; }

	public static bool IsVideoReady()
	{
		return true;
	}

	/// <summary>
	/// Plays a video for the placement; onClosed says whether it was watched to the end.
	/// </summary>
	public static void ShowVideo(string placement, Action<bool> onClosed)
	{
		onClosed(true);
	}

	public static void ShowOfferWall(Action onClosed)
	{
		OfferWallsShown++;
		onClosed();
	}
}
