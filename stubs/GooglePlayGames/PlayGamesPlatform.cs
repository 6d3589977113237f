// Stand-in for Google Play Games: always signed in as a local player; the saved-game slots are files beside PlayerPrefs.
using System;
using System.IO;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

		public string LocalUserId
		{
			get { return "local-player"; }
		}

		public bool IsAuthenticated()
		{
			return true;
		}

		public void WriteSavedGame(string slot, string data, Action<BasicApi.ResponseStatus> done)
		{
			File.WriteAllText(SlotPath(slot), data);
			done(BasicApi.ResponseStatus.Success);
		}

		public void ReadSavedGame(string slot, Action<BasicApi.ResponseStatus, string> done)
		{
			string path = SlotPath(slot);
			if (File.Exists(path))
			{
				done(BasicApi.ResponseStatus.Success, File.ReadAllText(path));
			}
			else
			{
				done(BasicApi.ResponseStatus.InternalError, null);
			}
		}

		private static string SlotPath(string slot)
		{
			return Path.Combine(EngineHost.DataPath, "cloud-" + slot + ".json");
		}
	}
}
