using UnityEngine;

/// <summary>
/// Plays the menus' one-shot visual effects: each is an object at the given place that lives for
/// the effect's time.
/// </summary>
public class SpecialFXManager : PrefabSingleton<SpecialFXManager>
{
	private const float EffectSeconds = 2f;

	public void PlayChestRevealFX(Vector3 position)
	{
		Play("ChestRevealFX", position);
	}

	public void PlayCharacterReleaseFX(Vector3 position)
	{
		Play("CharacterReleaseFX", position);
	}

	private void Play(string effect, Vector3 position)
	{
		GameObject fx = new GameObject(effect);
		fx.transform.position = position;
		Destroy(fx, EffectSeconds);
	}
}
