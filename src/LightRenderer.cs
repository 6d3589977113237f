using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightRenderer : MineObjectRenderer 
{
	private Quad _q;
	private static Material _mat;

	static LightRenderer()
	{
		_mat = new Material(Shader.Find("Valnevex/Sprite Additive"));
		var tex = Resources.Load("lightMask") as Texture;
		_mat.mainTexture = tex;
	}

	public static LightRenderer Create(Transform parent, float x, float y)
	{
		var go = new GameObject("Light");
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, 0);

		var r = go.AddComponent<LightRenderer>();
		r.Setup();

		return r;
	}

	private void Setup()
	{
		_q = Quad.Create(_mat);
		_q.transform.parent = transform;
		_q.transform.localScale = GameSettings.LightRendererScale;
		_q.transform.localPosition = Vector3.zero;

		StartCoroutine(FlickerCR());
	}

	private IEnumerator FlickerCR()
	{
		// Darker ambient light raises brightness; with ambient red 0 the picked value gains 0.5.
		float val = GameSettings.LightRendererFlickerColors.Pick() + .5f * (1.0f - RenderSettings.ambientLight.r);
		var from = new Color(val, val, val, 1.0f);
		while(true)
		{
			var delay = new Duration(GameSettings.LightRendererFlickerDelay.Pick());
			val = GameSettings.LightRendererFlickerColors.Pick() + .5f * (1.0f - RenderSettings.ambientLight.r);
			var to = new Color(val, val, val, 1.0f);
			// Fades from the last colour to a new target over a random delay, then the target
			// becomes the next start.
			while(!delay.IsDone())
			{
				_q.SetColor(Color.Lerp(from, to, delay.Value01()));
				yield return null;
			}
			from = to;
		}
	}
}
