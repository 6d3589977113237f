/// <summary>
/// CRATE_RADAR: the crate radar card, by Factor.
/// </summary>
public class CrateRadarBoosterCard : BoosterCard
{
	public readonly float Factor;

	public CrateRadarBoosterCard(string cardId, int level, float factor) : base(cardId, level)
	{
		Factor = factor;
	}
}
