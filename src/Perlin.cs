using System;
using UnityEngine;

/// <summary>
/// 2-D gradient noise, about -0.5..0.5, over a permutation drawn from the game's Random so that
/// the same seed gives the same noise.
/// </summary>
public class Perlin {
	private static float[] _sortedSamples;
	private readonly int[] _perm = new int[512];

	public Perlin() : this(n => UnityEngine.Random.Range(0, n)) {
	}

	private Perlin(Func<int, int> next) {
		for (int i = 0; i < 256; i++) _perm[i] = i;
		for (int i = 255; i > 0; i--) {
			int j = next(i + 1);
			int t = _perm[i]; _perm[i] = _perm[j]; _perm[j] = t;
		}
		for (int i = 0; i < 256; i++) _perm[256 + i] = _perm[i];
	}

	public float Noise(float x, float y) {
		int xi = Mathf.FloorToInt(x), yi = Mathf.FloorToInt(y);
		float xf = x - xi, yf = y - yi;
		xi &= 255; yi &= 255;
		float u = Fade(xf), v = Fade(yf);
		float n00 = Grad(_perm[_perm[xi] + yi], xf, yf);
		float n10 = Grad(_perm[_perm[xi + 1] + yi], xf - 1f, yf);
		float n01 = Grad(_perm[_perm[xi] + yi + 1], xf, yf - 1f);
		float n11 = Grad(_perm[_perm[xi + 1] + yi + 1], xf - 1f, yf - 1f);
		// Diagonal gradients reach at most 1, halved into -0.5..0.5.
		return 0.5f * Mathf.Lerp(Mathf.Lerp(n00, n10, u), Mathf.Lerp(n01, n11, u), v);
	}

	/// <summary>
	/// The threshold under which about the given share of Noise+0.5 values fall, read off a sample
	/// of the noise taken once.
	/// </summary>
	public static float UniformToPerlin(float share) {
		if (_sortedSamples == null) {
			Perlin sampler = new Perlin(new System.Random(0).Next);
			float[] samples = new float[64 * 64];
			for (int i = 0; i < samples.Length; i++) {
				samples[i] = sampler.Noise((i % 64) * 0.3f, (i / 64) * 0.3f) + 0.5f;
			}
			Array.Sort(samples);
			_sortedSamples = samples;
		}
		if (share <= 0f) return float.MinValue;
		if (share >= 1f) return float.MaxValue;
		return _sortedSamples[(int)(share * (_sortedSamples.Length - 1))];
	}

	private static float Fade(float t) {
		return t * t * t * (t * (t * 6f - 15f) + 10f);
	}

	private static float Grad(int hash, float x, float y) {
		switch (hash & 3) {
			case 0: return x + y;
			case 1: return -x + y;
			case 2: return x - y;
			default: return -x - y;
		}
	}
}
