using System.Collections.Generic;

/// <summary>
/// A run's objective: reach Goal blocks of the Targets types (counted in Count), for the Reward.
/// </summary>
public abstract class Mission {
	public readonly List<BlockType> Targets;
	public readonly int Goal;
	public readonly Reward Reward;
	public int Count;

	protected Mission(List<BlockType> targets, int goal, Reward reward) {
		Targets = new List<BlockType>(targets);
		Goal = goal;
		Reward = reward;
	}
}
