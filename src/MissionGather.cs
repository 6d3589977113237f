using System.Collections.Generic;

/// <summary>
/// Gather: collect the loot of Goal target blocks.
/// </summary>
public class MissionGather : Mission {
	private MissionGather(List<BlockType> targets, int goal, Reward reward) : base(targets, goal, reward) {
	}

	public static Mission Create(List<BlockType> targets, int goal, Reward reward) {
		return new MissionGather(targets, goal, reward);
	}
}
