using System;

/// <summary>
/// Contract for an ad source. Callers assign the Action properties to receive notifications for
/// each PlacementId, forward lifecycle calls through OnStart, OnPause and OnResume, and query
/// support and availability before requesting display with ShowPlacement. Because the events are
/// settable properties, assigning with = replaces the held delegate, while += combines with it.
/// </summary>
public interface IAdProvider 
{ 
    Action<PlacementId> AdAvailableEvent { get; set; }
    Action<PlacementId> AdNotAvailableEvent { get; set; }
    Action<PlacementId> AdClosedEvent { get; set; }
    Action<PlacementId> AdShownEvent { get; set; }
    Action<PlacementId> NoContentAvailableEvent { get; set; }
    Action<PlacementId> TriggerVideoRewardEvent { get; set; }

    void OnStart();
    void OnPause();
    void OnResume();

    bool IsAdAvailable();
    bool IsSupported(PlacementId placementId);
    bool ShowPlacement(PlacementId placementId);
}
