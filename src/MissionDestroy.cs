using System.Collections.Generic;

/// <summary>
/// Destroy (or Use): break Goal target blocks.
/// </summary>
public class MissionDestroy : Mission {
	private MissionDestroy(List<BlockType> targets, int goal, Reward reward) : base(targets, goal, reward) {
	}

	public static Mission Create(List<BlockType> targets, int goal, Reward reward) {
		return new MissionDestroy(targets, goal, reward);
	}
}
