using System.Collections.Generic;

/// <summary>
/// A playable character (Configs/Characters.json, keyed by MinerId): its name and description
/// keys, the gender ending of the texts about it ("Male", "Female"), the booster cards that give
/// its special power, its price (null: free) or the friends to invite instead, and the depth where
/// it lies frozen in the mine until it is unlocked.
/// </summary>
public class CharacterConfig
{
	public MinerId MinerId;
	public string Name;
	public string Description;
	public string Gender;
	public List<string> BoosterCards;
	public Price Price;
	public int FriendsInviteNeeded;
	public int FrozenDepth;
}
