/// <summary>
/// A mine: its id, its name, and the concrete block types of its soft, hard and barrier fillers.
/// </summary>
public class MineConfig {
	public string MineID;
	public string DisplayName;
	public BlockType SoftFiller;
	public BlockType HardFiller;
	public BlockType BarrierFiller;
}
