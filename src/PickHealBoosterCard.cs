/// <summary>
/// PICK_HEAL: the pick heals Amount on the base Bonus.
/// </summary>
public class PickHealBoosterCard : BoosterCard
{
	public readonly int Amount;
	public readonly int Bonus;

	public PickHealBoosterCard(string cardId, int level, int amount, int bonus) : base(cardId, level)
	{
		Amount = amount;
		Bonus = bonus;
	}
}
