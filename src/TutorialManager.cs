using System;

/// <summary>
/// One-time tutorials: an alert shown the first time, then remembered in the profile.
/// </summary>
public class TutorialManager : AutoSingleton<TutorialManager>
{
	public bool IsSeen(TutorialType type)
	{
		return Preference.GetString("tutorial_" + type, null) != null;
	}

	/// <summary>
	/// Shows the tutorial unless it was seen, then calls onDone (at once when it was seen). remember
	/// records it as seen once shown.
	/// </summary>
	public void MaybeShowTutorial(TutorialType type, Action onDone, bool remember)
	{
		if (IsSeen(type))
		{
			onDone();
			return;
		}
		if (remember)
		{
			Preference.SetString("tutorial_" + type, "seen");
		}
		MetroPopupAlert alert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_tutorial_" + type + "Title", "txt_tutorial_" + type + "Msg", "txt_otherOk", false, false);
		alert.OnActionButton1Clicked += delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop();
			onDone();
		};
		AutoSingleton<MetroMenuStack>.Instance.Push(alert, MetroAnimation.popup);
	}
}
