/*
 * Wraps a miner's sprite in a scaled icon, tinted black while the character is locked and white
 * once it is unlocked.
 */
using UnityEngine;

public class MetroIconCharacter
{
	public static MetroIcon Create(MinerId miner, bool isUnlocked, float scale)
	{
		var minerSprite = MetroSprite.Create(CharacterManager.GetMinerSprite(miner));
		var color = isUnlocked ? Color.white : Color.black;
		minerSprite.SetColor(color);
		return MetroIcon.Create(minerSprite.gameObject).SetScale(scale);
	}
}
