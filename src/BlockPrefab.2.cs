/// <summary>
/// Has no invalid member; an unset value reads as tutorialDig.
/// </summary>
public enum BlockPrefab
{
    tutorialDig,
    tutorialRock,
    tutorialChest,
    tutorialOre,
    torch
}
