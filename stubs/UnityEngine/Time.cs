// Stand-in for the Unity engine (UnityEngine): Time, stepped by EngineHost.
namespace UnityEngine {
	public static class Time {
		internal static double exactTime;
		internal static float realTime;

		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)exactTime; } }
		public static float realtimeSinceStartup { get { return realTime; } }
		/// <summary>
		/// Unity refuses a timeScale below 0 or above 100; this stub stores any value it is given.
		/// </summary>
		public static float timeScale { get; set; } = 1f;
		public static float maximumDeltaTime { get; set; } = 1f / 3f;

		internal static void Advance(float realStep) {
			realTime += realStep;
			deltaTime = System.Math.Min(realStep, maximumDeltaTime) * timeScale;
			exactTime += deltaTime;
		}

		internal static void Reset() {
			exactTime = 0;
			realTime = 0f;
			deltaTime = 0f;
			timeScale = 1f;
			maximumDeltaTime = 1f / 3f;
		}
	}
}
