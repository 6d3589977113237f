using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// this.After(seconds, action) runs the action once that much game time has passed, as a coroutine
/// of the behaviour (dropped if the behaviour goes first).
/// </summary>
public static class MonoBehaviourExtensions
{
	public static Coroutine After(this MonoBehaviour behaviour, float seconds, Action action)
	{
		return behaviour.StartCoroutine(AfterCR(seconds, action));
	}

	private static IEnumerator AfterCR(float seconds, Action action)
	{
		yield return new WaitForSeconds(seconds);
		action();
	}
}
