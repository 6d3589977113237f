using System;

/// <summary>
/// A countdown ending at a set time (UTC); TimerManager raises TimerExpiredEvent with its ID then.
/// </summary>
public class Timer
{
	public readonly string ID;
	public readonly DateTime End;

	public Timer(string id, DateTime end)
	{
		ID = id;
		End = end;
	}
}
