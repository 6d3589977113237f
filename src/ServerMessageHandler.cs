using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Messages from the game's server: credits for the player ({"LootItem": id, "Amount": n}), asked
/// for every few seconds while a page calls in, given once each and shown with the reward popups.
/// </summary>
public class ServerMessageHandler : AutoSingleton<ServerMessageHandler>
{
	private const float PollSeconds = 5f;
	private float _nextPoll;

	public void ProcessServerMessage()
	{
		if (Time.realtimeSinceStartup < _nextPoll)
		{
			return;
		}
		_nextPoll = Time.realtimeSinceStartup + PollSeconds;
		List<Reward> rewards = new List<Reward>();
		foreach (Hashtable message in GameServer.TakeMessages())
		{
			rewards.Add(new OreReward(Price.FromJsonData(message)));
		}
		if (rewards.Count > 0)
		{
			PopupReward.DoRewardsPopupChain(rewards, null);
		}
	}
}
