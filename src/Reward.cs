/// <summary>
/// Something the player is given. Weight is its chance against the other rewards of its list when
/// one is drawn (a chest opens on one of them).
/// </summary>
public abstract class Reward
{
	public float Weight = 1f;

	public abstract void Redeem();

	/// <summary>
	/// A localisation key (or text) naming the reward.
	/// </summary>
	public abstract string GetTitle();
}
