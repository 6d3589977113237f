/// <summary>
/// The game's ads, through its ad provider: the free crate video grants the "freeCrate" rewards,
/// shown in the reward popups; the offer wall is the provider's offer wall placement.
/// </summary>
public class GameAdProvider : AutoSingleton<GameAdProvider>
{
	private IAdProvider _provider;

	protected override void OnAwake()
	{
		_provider = new AdNetworkProvider();
		_provider.TriggerVideoRewardEvent += OnVideoReward;
		_provider.OnStart();
	}

	/// <summary>
	/// Whether the placement could be shown.
	/// </summary>
	public bool ShowPlacement(PlacementId placementId)
	{
		return _provider.IsSupported(placementId) && _provider.ShowPlacement(placementId);
	}

	public void ShowOfferWall()
	{
		ShowPlacement(PlacementId.OfferwallPlacement);
	}

	private void OnVideoReward(PlacementId placementId)
	{
		if (placementId == PlacementId.FreeCratePlacement)
		{
			PopupReward.DoRewardsPopupChain(RewardFactory.Create("freeCrate"), null);
		}
	}
}
