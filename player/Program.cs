using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host's part, as the Unity player does it for this game: creates the boot object as the boot
/// scene would, steps frames, draws the screen as text and turns typed commands into taps.
/// </summary>
public static class Program
{
	public static void Main()
	{
		ScreenText.Boot();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			if (words[0] == "quit")
			{
				break;
			}
			try
			{
				Console.Write(Run(words));
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
			}
		}
	}

	private static string Run(string[] words)
	{
		switch (words[0])
		{
		case "show":
			return ScreenText.Show();
		case "tap":
			ScreenText.Tap(int.Parse(words[1]));
			return "";
		case "back":
			ScreenText.Back();
			return "";
		case "wait":
			ScreenText.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			return "";
		case "dig":
			AutoSingleton<DigManager>.Instance.Dig(int.Parse(words[1]), int.Parse(words[2]));
			ScreenText.Wait(ScreenText.FrameStep);
			return "";
		}
		return "commands: show, tap N, back, wait S, dig X Y, quit\n";
	}
}
