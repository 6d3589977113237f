/// <summary>
/// Dynamite explodes with Strength on the base Bonus.
/// </summary>
public class DynamiteStrengthBoosterCard : BoosterCard
{
	public readonly int Strength;
	public readonly int Bonus;

	public DynamiteStrengthBoosterCard(string cardId, int level, int strength, int bonus) : base(cardId, level)
	{
		Strength = strength;
		Bonus = bonus;
	}
}
