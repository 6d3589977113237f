/// <summary>
/// One spawn rule of a block type: the density Value, the depth window (a number, "sky",
/// "skyOffset", or "infinite" for no bottom), the Distribution pass, and whether the rule needs a
/// card for the type (MustBeUnlocked). In a mine's own rules, RuleType merge adds the rule to the
/// "origin" rules of its type; any other replaces them.
/// </summary>
public struct BlockDistributionRule
{
	public float Value;
	public bool MustBeUnlocked;
	public string DepthMin;
	public string DepthMax;
	public Distribution Distribution;
	public DistributionRuleType RuleType;
}
