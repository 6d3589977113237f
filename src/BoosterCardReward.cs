/// <summary>
/// One booster card, added to the player's collection.
/// </summary>
public class BoosterCardReward : Reward
{
	public readonly BoosterCard BoosterCard;

	public BoosterCardReward(BoosterCard boosterCard)
	{
		BoosterCard = boosterCard;
	}

	/// <summary>
	/// A concrete card drawn for the random card reward, with its weight.
	/// </summary>
	public BoosterCardReward(RandomBoosterCardReward random) : this(random.Draw())
	{
		Weight = random.Weight;
	}

	public override void Redeem()
	{
		AutoSingleton<BoosterCardManager>.Instance.AddBoosterCard(BoosterCard);
	}

	public override string GetTitle()
	{
		return "txt_newCard";
	}
}
