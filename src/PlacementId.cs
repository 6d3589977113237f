/// <summary>
/// Ad placements; BootPlacement is 0 and therefore the default, not Undefined, which is 7.
/// </summary>
public enum PlacementId
{
    BootPlacement,
    ResumePlacement,
    OfferwallPlacement,
    BootVideoPlacement,
    FreeCratePlacement,
    StorePlacement,
    NoLifePlacement,
    Undefined,
}
