/// <summary>
/// SALESMAN_ARTIFACT: artifacts sell for Bonus more.
/// </summary>
public class ArtifactSalesmanBoosterCard : BoosterCard
{
	public readonly float Bonus;

	public ArtifactSalesmanBoosterCard(string cardId, int level, float bonus) : base(cardId, level)
	{
		Bonus = bonus;
	}
}
