/// <summary>
/// A friend's block: at the friend's best depth (friend), or the first row's challenge-a-friend
/// block (friendChallenge).
/// </summary>
public class BlockFriend : Block {
	public readonly string Username;
	public readonly string UserId;

	public BlockFriend(string username, string userId, int x, int depth, BlockType type) : base(x, depth, type) {
		Username = username;
		UserId = userId;
	}
}
