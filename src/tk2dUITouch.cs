using UnityEngine;

/// <summary>
/// Touch Struct
/// </summary>
public struct tk2dUITouch
{
	/// <summary>
	/// Finger id given to touches built from the mouse, so they can be told apart from screen
	/// touches.
	/// </summary>
	public const int MOUSE_POINTER_FINGER_ID = 9999;

	/// <summary>
	/// this() zeroes the struct first, since the auto-properties cannot be set before every field
	/// is assigned.
	/// </summary>
	public tk2dUITouch(UnityEngine.TouchPhase _phase, int _fingerId, Vector2 _position, Vector2 _deltaPosition, float _deltaTime) : this()
	{
		phase = _phase;
		fingerId = _fingerId;
		position = _position;
		deltaPosition = _deltaPosition;
		deltaTime = _deltaTime;
	}

	/// <summary>
	/// Copies a Unity touch field by field; later changes to the source never reach this value.
	/// </summary>
	public tk2dUITouch(Touch touch) : this()
	{
		phase = touch.phase;
		fingerId = touch.fingerId;
		position = touch.position;
		deltaPosition = touch.deltaPosition;
		deltaTime = touch.deltaTime;
	}

	/// <summary>
	/// Describes the phase of a finger touch as a TouchPhase.
	/// </summary>
	/// Corresponds to the Touch.phase member.
	public UnityEngine.TouchPhase phase {
		get; 
		// Setters are private, so a touch cannot change after it is built.
		private set;
	}

	/// <summary>
	/// An unique index for a touch.
	/// </summary>
	/// Corresponds to the Touch.fingerId member.
	public int fingerId {
		get; 
		private set;
	}

	public Vector2 position {
		get; 
		private set;
	}

	public Vector2 deltaPosition {
		get; 
		private set;
	}


	/// <summary>
	/// Amount of time that has passed since the last state change.
	/// </summary>
	/// Corresponds to the Touch.deltaTime member.
	public float deltaTime {
		get; 
		private set;
	}

	public override string ToString ()
	{
		// Comma-separated in property order, for logging.
		return phase + "," + fingerId + "," + position + "," + deltaPosition + "," + deltaTime;
	}
}
