using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the menus' one-shot visual effects; with nothing to draw, it keeps the list of the
/// effects it played and where.
/// </summary>
public class SpecialFXManager : PrefabSingleton<SpecialFXManager>
{
	public readonly List<string> Played = new List<string>();

	public void PlayChestRevealFX(Vector3 position)
	{
		Played.Add("ChestRevealFX " + position);
	}

	public void PlayCharacterReleaseFX(Vector3 position)
	{
		Played.Add("CharacterReleaseFX " + position);
	}
}
