// Stand-in for the game's own server: the messages waiting for the player (credits to hand out) are kept in server-messages.json beside the PlayerPrefs, which a user can edit; taking them empties it.
using System.Collections;
using System.IO;
using UnityEngine;

public static class GameServer
{
	private static string FilePath
	{
		get { return Path.Combine(EngineHost.DataPath, "server-messages.json"); }
	}

	/// <summary>
	/// The messages waiting (each a JSON object), which the server then forgets.
	/// </summary>
	public static ArrayList TakeMessages()
	{
		if (!File.Exists(FilePath))
		{
			return new ArrayList();
		}
		ArrayList messages = MiniJSON.Json.Deserialize(File.ReadAllText(FilePath)) as ArrayList;
		File.Delete(FilePath);
		return messages ?? new ArrayList();
	}
}
