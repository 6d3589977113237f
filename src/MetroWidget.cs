using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A node of the widget tree. Reflow gives each child a slot inside this widget's area less its
/// padding: by default every child covers the whole area (an overlay); layouts, sliders and grids
/// split it. A child's size is its Size, its place the transform's localPosition (centre, relative
/// to this widget's centre).
/// </summary>
public class MetroWidget : MetroElement
{
	private static readonly Vector2[] _alignShift = new Vector2[]
	{
		new Vector2(0f, 0f), new Vector2(-1f, 0f), new Vector2(1f, 0f), new Vector2(0f, -1f), new Vector2(0f, 1f),
		new Vector2(-1f, 1f), new Vector2(1f, 1f), new Vector2(-1f, -1f), new Vector2(1f, -1f)
	};

	public Vector2 Size;
	protected List<MetroWidget> _childs = new List<MetroWidget>();
	protected MetroWidget _parent;
	protected MetroStyle _style;
	protected MetroBackground _background;
	protected float _mass = 1f;
	protected float _fixedSize;
	protected Vector2 _padding;
	protected MetroAlign _alignment;
	protected MetroConstraint _constraint;
	protected Vector3 _offset;
	internal float _scale = 1f;

	public MetroWidget Parent
	{
		get { return _parent; }
	}

	public MetroBackground Background
	{
		get { return _background; }
	}

	public List<MetroWidget> GetChilds()
	{
		return _childs;
	}

	/// <summary>
	/// Creates a widget of type T on a new GameObject named after it, with the style if one is given.
	/// </summary>
	protected static T New<T>(MetroStyle style) where T : MetroWidget
	{
		T widget = new GameObject(typeof(T).Name).AddComponent<T>();
		if (style != null)
		{
			widget.SetStyle(style);
		}
		return widget;
	}

	public MetroWidget Add(MetroElement element)
	{
		Attach((MetroWidget)element, _childs.Count);
		return this;
	}

	private void Attach(MetroWidget child, int index)
	{
		if (child._parent != null)
		{
			child.Remove();
		}
		child._parent = this;
		child.transform.parent = transform;
		child.transform.localPosition = child._offset;
		_childs.Insert(index, child);
	}

	/// <summary>
	/// Takes this widget out of its parent and returns it.
	/// </summary>
	public MetroWidget Remove()
	{
		if (_parent != null)
		{
			_parent._childs.Remove(this);
			_parent = null;
			transform.parent = null;
		}
		return this;
	}

	/// <summary>
	/// Puts newWidget where this widget was, lays the parent out again and returns this (old) one.
	/// </summary>
	public MetroWidget Replace(MetroWidget newWidget)
	{
		MetroWidget parent = _parent;
		if (parent != null)
		{
			int index = parent._childs.IndexOf(this);
			Remove();
			parent.Attach(newWidget, index);
			parent.Reflow();
		}
		return this;
	}

	public void Destroy()
	{
		Remove();
		UnityEngine.Object.Destroy(gameObject);
	}

	public void Clear()
	{
		foreach (MetroWidget child in _childs.ToArray())
		{
			child.Destroy();
		}
	}

	public MetroWidget SetMass(float mass)
	{
		_mass = mass;
		return this;
	}

	public MetroWidget SetPadding(float padding)
	{
		return SetPadding(padding, padding);
	}

	public MetroWidget SetPadding(float x, float y)
	{
		_padding = new Vector2(x, y);
		return this;
	}

	public MetroWidget SetAlignment(MetroAlign alignment)
	{
		_alignment = alignment;
		return this;
	}

	public MetroWidget SetConstraint(MetroConstraint constraint)
	{
		_constraint = constraint;
		return this;
	}

	public MetroWidget SetOffset(Vector3 offset)
	{
		transform.localPosition += offset - _offset;
		_offset = offset;
		return this;
	}

	/// <summary>
	/// A fixed length along the parent's direction, taken before the masses share the rest; in an
	/// overlay, the side of a square.
	/// </summary>
	public MetroWidget SetFixedSize(float size)
	{
		_fixedSize = size;
		return this;
	}

	public void SetActive(bool active)
	{
		gameObject.SetActive(active);
	}

	/// <summary>
	/// Sets the style, dropping the background of the previous one, and applies it to this widget.
	/// </summary>
	public void SetStyle(MetroStyle style)
	{
		_style = style;
		_background = null;
		style.Apply(this);
	}

	public void ChangeStyle(MetroStyle style)
	{
		SetStyle(style);
		Refresh();
	}

	public MetroWidget AddBackground(MetroBackground background)
	{
		_background = background;
		return this;
	}

	public void SetLayer(int layer)
	{
		MetroSkin.SetLayer(gameObject, layer);
	}

	public int GetLayer()
	{
		return gameObject.layer;
	}

	/// <summary>
	/// Pushes what the widgets show (text, colour, scale) to their renderers again.
	/// </summary>
	public virtual void Refresh()
	{
		foreach (MetroWidget child in _childs)
		{
			child.Refresh();
		}
	}

	public virtual void Reflow()
	{
		LayoutChilds(new Vector2(Mathf.Max(0f, Size.x - 2f * _padding.x), Mathf.Max(0f, Size.y - 2f * _padding.y)));
		foreach (MetroWidget child in _childs)
		{
			child.Reflow();
		}
	}

	protected virtual void LayoutChilds(Vector2 area)
	{
		foreach (MetroWidget child in _childs)
		{
			Place(child, Vector2.zero, area, child._fixedSize > 0f ? new Vector2(child._fixedSize, child._fixedSize) : area);
		}
	}

	/// <summary>
	/// Lays the children one after the other, from the top or the left. With a slot length each gets
	/// that length; otherwise fixed sizes come first and the masses share what is left.
	/// </summary>
	protected void LayoutAlong(Direction direction, Vector2 area, float slot)
	{
		bool vertical = direction == Direction.vertical;
		float length = vertical ? area.y : area.x;
		float totalMass = 0f;
		float free = length;
		foreach (MetroWidget child in _childs)
		{
			if (child._fixedSize > 0f)
			{
				free -= child._fixedSize;
			}
			else
			{
				totalMass += child._mass;
			}
		}
		free = Mathf.Max(0f, free);
		float cursor = -length / 2f;
		foreach (MetroWidget child in _childs)
		{
			float childLength = slot > 0f ? slot : (child._fixedSize > 0f ? child._fixedSize : (totalMass > 0f ? free * child._mass / totalMass : 0f));
			float centre = cursor + childLength / 2f;
			Vector2 size = vertical ? new Vector2(area.x, childLength) : new Vector2(childLength, area.y);
			Place(child, vertical ? new Vector2(0f, -centre) : new Vector2(centre, 0f), size, size);
			cursor += childLength;
		}
	}

	/// <summary>
	/// Sizes the child inside its slot (square if constrained), aligns it there and adds its offset.
	/// </summary>
	protected static void Place(MetroWidget child, Vector2 centre, Vector2 slot, Vector2 size)
	{
		if (child._constraint == MetroConstraint.Square)
		{
			size = Vector2.one * Mathf.Min(size.x, size.y);
		}
		Vector2 shift = _alignShift[(int)child._alignment];
		Vector2 position = centre + new Vector2(shift.x * (slot.x - size.x), shift.y * (slot.y - size.y)) * 0.5f;
		child.Size = size;
		child.transform.localPosition = new Vector3(position.x, position.y, 0f) + child._offset;
	}

	/// <summary>
	/// Fades everything this widget draws from the given alpha to nothing over duration seconds.
	/// </summary>
	public void BerpFadeOut(float alpha, float duration)
	{
		StartCoroutine(FadeOutCR(alpha, duration));
	}

	private IEnumerator FadeOutCR(float alpha, float duration)
	{
		for (float time = 0f; time < duration; time += Time.deltaTime)
		{
			SetAlpha(Mathfx.Berp(alpha, 0f, time / duration));
			yield return null;
		}
		SetAlpha(0f);
	}

	private void SetAlpha(float alpha)
	{
		foreach (tk2dSprite sprite in GetComponentsInChildren<tk2dSprite>(true))
		{
			Color color = sprite.color;
			color.a = alpha;
			sprite.color = color;
		}
		foreach (tk2dTextMesh mesh in GetComponentsInChildren<tk2dTextMesh>(true))
		{
			Color color = mesh.color;
			color.a = alpha;
			mesh.color = color;
		}
	}
}
