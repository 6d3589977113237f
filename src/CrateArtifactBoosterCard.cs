/// <summary>
/// CRATE_ARTIFACT: crates give Factor more artifacts.
/// </summary>
public class CrateArtifactBoosterCard : BoosterCard
{
	public readonly float Factor;

	public CrateArtifactBoosterCard(string cardId, int level, float factor) : base(cardId, level)
	{
		Factor = factor;
	}
}
