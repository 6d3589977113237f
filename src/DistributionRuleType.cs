/// <summary>
/// Rule kinds; invalid is 0, so an unset value reads as invalid.
/// </summary>
public enum DistributionRuleType
{
    invalid,
    origin,
    replace,
    merge
}
