using System.Collections;

/// <summary>
/// The rewards table, from Configs/Rewards.json: a reward id gives a list of reward entries, each
/// with a "type" that picks the kind of reward (see RewardFactory).
/// </summary>
public class RewardDB : ConfigDatabase<ArrayList>
{
	public RewardDB() : base("Rewards")
	{
	}

	protected override ArrayList Parse(string id, object row)
	{
		return (ArrayList)row;
	}
}
