/// <summary>
/// Drills last Durability more on the base Bonus, up to Max, with Exponent.
/// </summary>
public class DrillStrengthBoosterCard : BoosterCard
{
	public readonly int Durability;
	public readonly int Bonus;
	public readonly int Max;
	public readonly float Exponent;

	public DrillStrengthBoosterCard(string cardId, int level, int durability, int bonus, int max, float exponent) : base(cardId, level)
	{
		Durability = durability;
		Bonus = bonus;
		Max = max;
		Exponent = exponent;
	}
}
