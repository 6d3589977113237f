using UnityEngine;

/// <summary>
/// World bounds of what is drawn under a transform: its quads (their vertex rectangles) and tk2d
/// sprites (unit squares), each scaled by its transform.
/// </summary>
public static class RendererBounds {
	public static Bounds ComputeBounds(Transform t) {
		Bounds bounds = new Bounds(t.position, Vector3.zero);
		bool found = false;
		foreach (Component c in t.GetComponentsInChildren<Component>()) {
			Rect r = c is Quad ? ((Quad)c).Vertices : new Rect(-0.5f, -0.5f, 1f, 1f);
			if (!(c is Quad || c is tk2dSprite || c is tk2dSlicedSprite || c is tk2dClippedSprite)) {
				continue;
			}
			Vector3 s = c.transform.lossyScale;
			Bounds b = new Bounds(c.transform.position + new Vector3((r.x + r.width * 0.5f) * s.x, (r.y + r.height * 0.5f) * s.y, 0f), new Vector3(r.width * s.x, r.height * s.y, 0f));
			if (found) {
				bounds.Encapsulate(b);
			} else {
				bounds = b;
				found = true;
			}
		}
		return bounds;
	}
}
