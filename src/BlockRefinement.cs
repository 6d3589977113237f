/// <summary>
/// Refinement kinds; invalid is 0, so a default-initialised value reads as invalid.
/// </summary>
public enum BlockRefinement 
{
    invalid,
    block,
    crumbs,
    edge,
    overlay,
}
