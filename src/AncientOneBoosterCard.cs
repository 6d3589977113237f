/// <summary>
/// CHARACTER_ANCIENTONE: the Ancient One's power reaches Range.
/// </summary>
public class AncientOneBoosterCard : BoosterCard
{
	public readonly float Range;

	public AncientOneBoosterCard(string cardId, int level, float range) : base(cardId, level)
	{
		Range = range;
	}
}
