/// <summary>
/// One spawn rule of a block type: the density Value, the depth window (a number, "sky",
/// "skyOffset", or "infinite" for no bottom), the Distribution pass, and whether the rule needs a
/// card for the type (MustBeUnlocked).
/// </summary>
public struct BlockDistributionRule
{
	public float Value;
	public bool MustBeUnlocked;
	public string DepthMin;
	public string DepthMax;
	public Distribution Distribution;
}
