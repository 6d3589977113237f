/// <summary>
/// A block that still carries explosion force, and how much.
/// </summary>
public class ExplosionBlock {
	public readonly Block Block;
	public float Amount;

	public ExplosionBlock(Block block, float amount) {
		Block = block;
		Amount = amount;
	}
}
