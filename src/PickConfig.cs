/// <summary>
/// A pick: its durability, and the player level from which it is the player's.
/// </summary>
public struct PickConfig {
	public string ID;
	public float Durability;
	public int Level;
}
