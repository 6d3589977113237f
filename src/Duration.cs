using UnityEngine;
using System;

/// <summary>
/// A timer started at construction on scaled game time.
/// </summary>
public class Duration {
	private float _start;
	private float _length;

	public Duration(float seconds) {
		_start = Now();
		_length = seconds;
	}

	public bool IsDone() {
		return Now() - _start >= _length;
	}

	// Elapsed part of the length, 0 to 1.
	public float Value01() {
		return _length <= 0f ? 1f : Math.Min(1f, Math.Max(0f, (Now() - _start) / _length));
	}

	protected virtual float Now() {
		return Time.time;
	}
}
