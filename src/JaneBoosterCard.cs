/// <summary>
/// CHARACTER_JANE: Jane's Power.
/// </summary>
public class JaneBoosterCard : BoosterCard
{
	public readonly float Power;

	public JaneBoosterCard(string cardId, int level, float power) : base(cardId, level)
	{
		Power = power;
	}
}
