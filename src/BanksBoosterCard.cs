/// <summary>
/// A reward card: banks pay Bonus more.
/// </summary>
public class BanksBoosterCard : BoosterCard
{
	public readonly int Bonus;

	public BanksBoosterCard(string cardId, int level, int bonus) : base(cardId, level)
	{
		Bonus = bonus;
	}
}
