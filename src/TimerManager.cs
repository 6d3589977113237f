using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The trusted clock: the time server's answer plus the time run since. Validation asks the server
/// (at creation and on TryValidate); its answer comes the next frame and raises
/// TimerManagerValidatedEvent, or TimerManagerInvalidatedEvent when there is none. Registered
/// timers raise TimerExpiredEvent when they end on that clock.
/// </summary>
public class TimerManager : AutoSingleton<TimerManager>
{
	private bool _validated;
	private bool _validating;
	private DateTime _serverTime;
	private float _validatedAt;
	private readonly List<Timer> _timers = new List<Timer>();

	protected override void OnAwake()
	{
		TryValidate();
	}

	public bool IsValidated()
	{
		return _validated;
	}

	public bool IsValidating()
	{
		return _validating;
	}

	public void TryValidate()
	{
		if (!_validating)
		{
			_validating = true;
			StartCoroutine(Validate());
		}
	}

	private IEnumerator Validate()
	{
		yield return null;
		DateTime? time = TimeServer.GetTime();
		_validating = false;
		_validated = time.HasValue;
		if (_validated)
		{
			_serverTime = time.Value;
			_validatedAt = Time.realtimeSinceStartup;
			GameEvents.OnTimerManagerValidated();
		}
		else
		{
			GameEvents.OnTimerManagerInvalidated();
		}
	}

	/// <summary>
	/// The validated now (UTC); the machine's clock while no validation has succeeded.
	/// </summary>
	public DateTime GetCurrentValidatedTime()
	{
		return _validated ? _serverTime.AddSeconds(Time.realtimeSinceStartup - _validatedAt) : DateTime.UtcNow;
	}

	public void Register(Timer timer)
	{
		_timers.Add(timer);
	}

	private void Update()
	{
		if (_validated)
		{
			DateTime now = GetCurrentValidatedTime();
			foreach (Timer timer in _timers.FindAll(t => t.End <= now))
			{
				_timers.Remove(timer);
				GameEvents.OnTimerExpired(timer.ID);
			}
		}
	}
}
