using System;

public static class Mathfx {
	public static float Lerp(float start, float end, float value) {
		return start + (end - start) * value;
	}

	// Ease-out that overshoots the end and settles back on it ("boing").
	public static float Berp(float start, float end, float value) {
		double t = Math.Min(1.0, Math.Max(0.0, value));
		t = (Math.Sin(t * Math.PI * (0.2 + 2.5 * t * t * t)) * Math.Pow(1.0 - t, 2.2) + t) * (1.0 + 1.2 * (1.0 - t));
		return start + (end - start) * (float)t;
	}
}
