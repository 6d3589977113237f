/// <summary>
/// CHARACTER_DEMODAN: Demo Dan's Bonus.
/// </summary>
public class DemoDanBoosterCard : BoosterCard
{
	public readonly int Bonus;

	public DemoDanBoosterCard(string cardId, int level, int bonus) : base(cardId, level)
	{
		Bonus = bonus;
	}
}
