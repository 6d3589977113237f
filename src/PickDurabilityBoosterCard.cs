/// <summary>
/// PICK_DURABILITY: the pick lasts Factor more.
/// </summary>
public class PickDurabilityBoosterCard : BoosterCard
{
	public readonly float Factor;

	public PickDurabilityBoosterCard(string cardId, int level, float factor) : base(cardId, level)
	{
		Factor = factor;
	}
}
