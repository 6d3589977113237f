/// <summary>
/// What a reward looks like; Create picks the widget of the reward's kind. NeedTap says whether the
/// widget waits for a tap (a reveal) before the reward shows.
/// </summary>
public class WidgetReward : MetroWidget
{
	public static WidgetReward Create(Reward reward, bool useReveal)
	{
		OreReward ore = reward as OreReward;
		if (ore != null)
		{
			return WidgetRewardOre.Create(ore.Inventory, useReveal, true, 0.5f, Direction.vertical);
		}
		WidgetReward widget = New<WidgetReward>(null);
		RandomBoosterCardReward randomReward = reward as RandomBoosterCardReward;
		BoosterCardReward cardReward = randomReward != null ? randomReward.Drawn : reward as BoosterCardReward;
		if (cardReward != null)
		{
			BoosterCardVisual visual = BoosterCardVisual.Create(cardReward.BoosterCard, 0.5f);
			visual.SetFacing(true);
			widget.Add(MetroIcon.Create(visual.gameObject));
			widget.Add(MetroLabel.Create(MetroSkin.CardTitle(cardReward.BoosterCard)));
			return widget;
		}
		widget.Add(MetroLabel.Create(reward.GetTitle()));
		return widget;
	}

	public virtual bool NeedTap()
	{
		return true;
	}
}
