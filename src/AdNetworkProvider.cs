using System;

/// <summary>
/// The ad provider over the ad network: rewarded videos for the free crate and the offer wall.
/// </summary>
public class AdNetworkProvider : IAdProvider
{
	public Action<PlacementId> AdAvailableEvent { get; set; }
	public Action<PlacementId> AdNotAvailableEvent { get; set; }
	public Action<PlacementId> AdClosedEvent { get; set; }
	public Action<PlacementId> AdShownEvent { get; set; }
	public Action<PlacementId> NoContentAvailableEvent { get; set; }
	public Action<PlacementId> TriggerVideoRewardEvent { get; set; }

	/// <summary>
	/// Says whether the free crate's video is there to be watched.
	/// </summary>
	public void OnStart()
	{
		Raise(IsAdAvailable() ? AdAvailableEvent : AdNotAvailableEvent, PlacementId.FreeCratePlacement);
	}

	public void OnPause()
	{
	}

	public void OnResume()
	{
	}

	public bool IsAdAvailable()
	{
		return AdNetwork.IsVideoReady();
	}

	public bool IsSupported(PlacementId placementId)
	{
		return placementId == PlacementId.FreeCratePlacement || placementId == PlacementId.OfferwallPlacement;
	}

	public bool ShowPlacement(PlacementId placementId)
	{
		Raise(AdShownEvent, placementId);
		if (placementId == PlacementId.OfferwallPlacement)
		{
			AdNetwork.ShowOfferWall(() => Raise(AdClosedEvent, placementId));
			return true;
		}
		if (!IsAdAvailable())
		{
			Raise(NoContentAvailableEvent, placementId);
			return false;
		}
		AdNetwork.ShowVideo(placementId.ToString(), completed =>
		{
			if (completed)
			{
				Raise(TriggerVideoRewardEvent, placementId);
			}
			Raise(AdClosedEvent, placementId);
		});
		return true;
	}

	private static void Raise(Action<PlacementId> e, PlacementId placementId)
	{
		if (e != null)
		{
			e(placementId);
		}
	}
}
