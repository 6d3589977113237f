/// <summary>
/// CHARACTER_VIKING: the viking's power, by Modifier.
/// </summary>
public class VikingBoosterCard : BoosterCard
{
	public readonly float Modifier;

	public VikingBoosterCard(string cardId, int level, float modifier) : base(cardId, level)
	{
		Modifier = modifier;
	}
}
