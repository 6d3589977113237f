using UnityEngine;

/// <summary>
/// Tuning of the mine's lights: their size, the brightness they flicker between and how long each
/// fade lasts.
/// </summary>
public static class GameSettings {
	public static Vector3 LightRendererScale = new Vector3(3f, 3f, 1f);
	public static WeightedList<float> LightRendererFlickerColors = Picks(0.55f, 0.6f, 0.65f);
	public static WeightedList<float> LightRendererFlickerDelay = Picks(0.1f, 0.15f, 0.25f);

	private static WeightedList<float> Picks(params float[] values) {
		WeightedList<float> list = new WeightedList<float>();
		foreach (float v in values) {
			list.Add(v, 1f);
		}
		return list;
	}
}
