using UnityEngine;

public class MetroIconCharacter
{
	public static MetroIcon Create(MinerId miner, bool isUnlocked, float scale)
	{
		var minerSprite = MetroSprite.Create(CharacterManager.GetMinerSprite(miner));
		// Locked characters are drawn fully black at full alpha, giving a silhouette of the same
		// sprite.
		var color = isUnlocked ? new Color(1.0f, 1.0f, 1.0f, 1.0f) : new Color(0.0f, 0.0f, 0.0f, 1.0f);
		minerSprite.SetColor(color);
		return MetroIcon.Create(minerSprite.gameObject).SetScale(scale);
	}
}
