// Stand-in for the game's time server (the trusted clock timers are checked against): it answers with this machine's clock (UTC), unless a test has made it unreachable.
using System;

public static class TimeServer
{
	private static bool _unreachable;

	/// <summary>
	/// For tests only: whether the requests that follow get no answer.
	/// </summary>
	public static void UnreachableForTests(bool unreachable)
	{
		_unreachable = unreachable;
	}

	/// <summary>
	/// The server's time, or null when it can't be reached.
	/// </summary>
	public static DateTime? GetTime()
	{
		return _unreachable ? (DateTime?)null : DateTime.UtcNow;
	}
}
