/// <summary>
/// CHARACTER_SASSY: whether Sassy's power hits filler blocks and crates.
/// </summary>
public class SassyBoosterCard : BoosterCard
{
	public readonly bool CanHitFiller;
	public readonly bool CanHitCrate;

	public SassyBoosterCard(string cardId, int level, bool canHitFiller, bool canHitCrate) : base(cardId, level)
	{
		CanHitFiller = canHitFiller;
		CanHitCrate = canHitCrate;
	}
}
