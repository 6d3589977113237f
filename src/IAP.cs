using System.Collections.Generic;

/// <summary>
/// A real-money product: its store config and the rewards that buying it grants.
/// </summary>
public class IAP
{
	public readonly IAPConfig Config;
	private readonly string _rewardId;

	public IAP(IAPConfig config, string rewardId)
	{
		Config = config;
		_rewardId = rewardId;
	}

	public IAPType IAPType
	{
		get { return Config.IAPType; }
	}

	/// <summary>
	/// The extra share of the pack, in percent.
	/// </summary>
	public int Bonus
	{
		get { return Config.Bonus; }
	}

	public List<Reward> GetRewards()
	{
		return RewardFactory.Create(_rewardId);
	}
}
