using UnityEngine;

/// <summary>
/// One textured quad on its own GameObject: the material, the vertex rectangle (a unit quad is
/// centred on 0), the atlas UV rectangle and the tint; the stand-in draws nothing and keeps them.
/// </summary>
public class Quad : MonoBehaviour {
	public Material Material { get; private set; }
	public Rect Vertices { get; private set; }
	public Rect UV { get; private set; }
	public Color Color { get; private set; }

	public static Quad Create(Material material, Rect vertices, Rect uv, Color color) {
		Quad q = new GameObject("Quad").AddComponent<Quad>();
		q.Material = material;
		q.Vertices = vertices;
		q.UV = uv;
		q.Color = color;
		return q;
	}

	public static Quad Create(Material material) {
		return Create(material, new Rect(-0.5f, -0.5f, 1f, 1f), new Rect(0f, 0f, 1f, 1f), Color.white);
	}

	public void SetColor(Color color) {
		Color = color;
	}
}
