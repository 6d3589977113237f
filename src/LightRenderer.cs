/*
 * Creates a child light object showing an additively blended lightMask quad whose brightness
 * flickers indefinitely. Create positions the object, and Setup attaches the quad and starts the
 * flicker coroutine. All lights share one material built in the static constructor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightRenderer : MineObjectRenderer 
{
	private Quad _quad;
	/// <summary>
	/// Shared by every instance; per-light brightness is set through the quad colour.
	/// </summary>
	private static Material _material;

	static LightRenderer()
	{
		_material = new Material(Shader.Find("Valnevex/Sprite Additive"));
		_material.mainTexture = Resources.Load("lightMask") as Texture;
	}

	public static LightRenderer Create(Transform parent, float x, float y)
	{
		var go = new GameObject("Light");
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, 0);

		var light = go.AddComponent<LightRenderer>();
		light.Setup();

		return light;
	}

	private void Setup()
	{
		_quad = Quad.Create(_material);
		_quad.transform.parent = transform;
		_quad.transform.localScale = GameSettings.LightRendererScale;
		_quad.transform.localPosition = Vector3.zero;

		StartCoroutine(FlickerCR());
	}

	private IEnumerator FlickerCR()
	{
		// Brightness is a random pick plus half the missing ambient red. For example, a pick of
		// 0.6 with ambient r 0.2 gives 0.6+0.4=1.0, so darker scenes get brighter lights.
		float brightness = GameSettings.LightRendererFlickerColors.Pick() + .5f * (1.0f - RenderSettings.ambientLight.r);
		var from = new Color(brightness, brightness, brightness, 1.0f);
		while(true)
		{
			var delay = new Duration(GameSettings.LightRendererFlickerDelay.Pick());
			brightness = GameSettings.LightRendererFlickerColors.Pick() + .5f * (1.0f - RenderSettings.ambientLight.r);
			var to = new Color(brightness, brightness, brightness, 1.0f);
			// Each cycle fades from the previous target to a new one over a random delay, so the
			// colour never jumps.
			while(!delay.IsDone())
			{
				_quad.SetColor(Color.Lerp(from, to, delay.Value01()));
				yield return null;
			}
			from = to;
		}
	}
}
