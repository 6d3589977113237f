// Stand-in for Google Play Games: signed in as a local player (a test may sign out); the saved-game slots and the submitted scores are files beside PlayerPrefs.
using System;
using System.Collections.Generic;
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

		// Tests only: false signs the local player out.
		public bool SignedIn = true;

		public bool IsAuthenticated()
		{
			return SignedIn;
		}

		// Records the score, one "board score" line in scores.txt.
		public void SubmitScore(string board, long score)
		{
			File.AppendAllText(ScoresPath, board + " " + score + "\n");
		}

		// What was submitted, oldest first, as "board score".
		public List<string> SubmittedScores
		{
			get { return new List<string>(File.Exists(ScoresPath) ? File.ReadAllLines(ScoresPath) : new string[0]); }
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

		private static string ScoresPath
		{
			get { return Path.Combine(EngineHost.DataPath, "scores.txt"); }
		}

		private static string SlotPath(string slot)
		{
			return Path.Combine(EngineHost.DataPath, "cloud-" + slot + ".json");
		}
	}
}
