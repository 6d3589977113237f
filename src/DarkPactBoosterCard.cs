/// <summary>
/// A level 3 card: the dark pact, by Modifier.
/// </summary>
public class DarkPactBoosterCard : BoosterCard
{
	public readonly float Modifier;

	public DarkPactBoosterCard(string cardId, int level, float modifier) : base(cardId, level)
	{
		Modifier = modifier;
	}
}
