/// <summary>
/// Gas moves by Modifier on the base Bonus.
/// </summary>
public class GasMovementBoosterCard : BoosterCard
{
	public readonly float Modifier;
	public readonly float Bonus;

	public GasMovementBoosterCard(string cardId, int level, float modifier, float bonus) : base(cardId, level)
	{
		Modifier = modifier;
		Bonus = bonus;
	}
}
