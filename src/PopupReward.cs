using System;
using System.Collections.Generic;

/// <summary>
/// Shows one reward with a continue button; onDone runs when it is tapped (or on the back key) and
/// the caller pops the popup.
/// </summary>
public class PopupReward : MetroPopupPage
{
	public PopupReward Setup(string title, Reward reward, Action onDone)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		MetroLayout layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);
		layout.Add(MetroLabel.Create(title));
		layout.Add(WidgetReward.Create(reward, true).SetMass(3f));
		MetroButton button = MetroButton.Create("txt_otherContinue");
		button.OnButtonClicked += delegate
		{
			if (onDone != null)
			{
				onDone();
			}
		};
		layout.Add(button);
		_onBackKey = button.Click;
		ActivateEscapeKeyHandling();
		return this;
	}

	/// <summary>
	/// Redeems the rewards, then shows them one popup after the other; onDone runs after the last.
	/// </summary>
	public static void DoRewardsPopupChain(List<Reward> rewards, Action onDone)
	{
		if (rewards != null)
		{
			rewards.ForEach(r => r.Redeem());
		}
		DoRewardsPopupChainNoRedeem(rewards, onDone);
	}

	/// <summary>
	/// Shows rewards already granted, one popup after the other; onDone runs after the last.
	/// </summary>
	public static void DoRewardsPopupChainNoRedeem(List<Reward> rewards, Action onDone)
	{
		if (rewards == null || rewards.Count == 0)
		{
			if (onDone != null)
			{
				onDone();
			}
			return;
		}
		PopupReward popup = MetroMenuPage.Create<PopupReward>().Setup(rewards[0].GetTitle(), rewards[0], delegate
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop(MetroAnimation.fadepop);
			DoRewardsPopupChainNoRedeem(rewards.GetRange(1, rewards.Count - 1), onDone);
		});
		AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.fade);
	}
}
