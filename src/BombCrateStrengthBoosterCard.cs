/// <summary>
/// Bomb crates explode with Strength on the base Bonus.
/// </summary>
public class BombCrateStrengthBoosterCard : BoosterCard
{
	public readonly float Strength;
	public readonly float Bonus;

	public BombCrateStrengthBoosterCard(string cardId, int level, float strength, float bonus) : base(cardId, level)
	{
		Strength = strength;
		Bonus = bonus;
	}
}
