// Stand-in for the Unity engine (UnityEngine): Mathf and the seeded Random.
using System;

namespace UnityEngine {
	public static class Mathf {
		public const float PI = (float)Math.PI;

		public static int Min(int a, int b) { return a < b ? a : b; }
		public static float Min(float a, float b) { return a < b ? a : b; }
		public static int Max(int a, int b) { return a > b ? a : b; }
		public static float Max(float a, float b) { return a > b ? a : b; }
		public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
		public static float Clamp01(float v) { return Clamp(v, 0f, 1f); }
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
		public static float InverseLerp(float a, float b, float v) { return a != b ? Clamp01((v - a) / (b - a)) : 0f; }
		// Halves go to the even number, as Unity's RoundToInt does.
		public static int RoundToInt(float v) { return (int)Math.Round(v); }
		public static int FloorToInt(float v) { return (int)Math.Floor(v); }
		public static float Sign(float v) { return v >= 0f ? 1f : -1f; }
		public static float Cos(float v) { return (float)Math.Cos(v); }
	}

	public static class Random {
		// Seeded from the clock at start, as the engine does; InitState gives a fixed draw.
		private static System.Random _rng = new System.Random((int)DateTime.Now.Ticks);

		public static void InitState(int seed) {
			_rng = new System.Random(seed);
		}

		// Upper bound excluded.
		public static int Range(int min, int max) {
			return max > min ? _rng.Next(min, max) : min;
		}

		// Both bounds included.
		public static float Range(float min, float max) {
			return min + (max - min) * (float)(_rng.Next(0, 0x1000001) / (double)0x1000000);
		}
	}
}
