/// <summary>
/// A reward card: arrows hit with Strength on the base Bonus.
/// </summary>
public class ArrowStrengthBoosterCard : BoosterCard
{
	public readonly int Strength;
	public readonly int Bonus;

	public ArrowStrengthBoosterCard(string cardId, int level, int strength, int bonus) : base(cardId, level)
	{
		Strength = strength;
		Bonus = bonus;
	}
}
