using System.Collections.Generic;

/// <summary>
/// Definition of a mission
/// </summary>
public struct MissionRule
{
    public string MissionType;
    /// <summary>
    /// In an unset struct TargetBlocks is null, not an empty list.
    /// </summary>
    public List<BlockType> TargetBlocks;
    public int ObjectiveMin;
    public int ObjectiveMax;
    public int RewardMin;
    public int RewardMax;
    public string RewardId;
}
