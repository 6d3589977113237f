/// <summary>
/// CRATE_ORE: crates give Factor more ore.
/// </summary>
public class CrateOreBoosterCard : BoosterCard
{
	public readonly float Factor;

	public CrateOreBoosterCard(string cardId, int level, float factor) : base(cardId, level)
	{
		Factor = factor;
	}
}
