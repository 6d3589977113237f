/// <summary>
/// Grenades: Extra more on the base Bonus, up to Max, with Exponent.
/// </summary>
public class GrenadeBonusBoosterCard : BoosterCard
{
	public readonly int Extra;
	public readonly int Bonus;
	public readonly int Max;
	public readonly float Exponent;

	public GrenadeBonusBoosterCard(string cardId, int level, int extra, int bonus, int max, float exponent) : base(cardId, level)
	{
		Extra = extra;
		Bonus = bonus;
		Max = max;
		Exponent = exponent;
	}
}
