using UnityEngine;

/// <summary>
/// Unified time step, so it can operate while the game is paused.
/// Not called Time to avoid confusion.
/// 
/// The value is cached during LateUpdate so everything that runs in Update can
/// use it to calculate things like animation, and animation should run in LateUpdate
/// it will be consistent across the frame.
/// 
/// Use Init during startup to cache the 1st value, 
/// </summary>
public static class tk2dUITime 
{
	public static float deltaTime
	{
		get
		{
			return _deltaTime;
		}
	}
	
	/// <summary>
	/// Default of one sixtieth of a second until Init or the first Update replaces it.
	/// </summary>
	private static float _deltaTime = 1.0f / 60.0f;
	
	
	/// The normal Time does not work while the game is paused
	private static double lastRealTime = 0.0f;
	
	/// <summary>
	/// Call in start to init with a reasonable value
	/// </summary>
	public static void Init()
	{
		lastRealTime = Time.realtimeSinceStartup;
		// The first frame after Init uses the largest step Unity allows for one frame.
		_deltaTime = Time.maximumDeltaTime;
	}
	
	/// <summary>
	/// Call once per frame during LateUpdate
	/// </summary>
	public static void Update()
	{
		double currentTime = Time.realtimeSinceStartup;
		
		// Below this the game counts as paused, which also keeps the division below off a zero
		// scale.
		if( Time.timeScale < 0.001f )
		{  
			// Real time since the last call, capped at 1/15 s (about 0.067); a 2 s stall still
			// yields 0.067.
			_deltaTime = Mathf.Min( 1.0f / 15.0f, (float)(currentTime - lastRealTime) ); // clamp against bigger values, when paused the deltas seem to add up.
		}
		else
		{ // While the game is running unity handles it for us
			// Undoes the scaling, e.g. 0.008 s at timeScale 0.5 gives 0.016 s.
			_deltaTime =  Time.deltaTime / Time.timeScale;
		}
		
		// Updated in both branches, so a second call in one paused frame gives a near-zero step.
		lastRealTime = currentTime;
	}
}
