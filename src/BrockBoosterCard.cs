/// <summary>
/// CHARACTER_BROCK: Brock heals HealBonus more.
/// </summary>
public class BrockBoosterCard : BoosterCard
{
	public readonly int HealBonus;

	public BrockBoosterCard(string cardId, int level, int healBonus) : base(cardId, level)
	{
		HealBonus = healBonus;
	}
}
