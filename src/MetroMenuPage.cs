using System;
using UnityEngine;

/// <summary>
/// A screen on the menu stack. Pages are made by Create, built by their own Setup, then pushed.
/// The stack calls OnMenuUpdate every frame while the page is on it, OnEscapeKeyPressed for the back
/// key once the page has asked for it, and Cleanup when the page is popped.
/// </summary>
public class MetroMenuPage : MetroWidget
{
	private bool _escapeKeyHandling;
	/// <summary>
	/// What the back key does by default (the close button's action, when there is one).
	/// </summary>
	protected Action _onBackKey;

	protected CameraGUI Camera
	{
		get { return PrefabSingleton<CameraGUI>.Instance; }
	}

	public static T Create<T>() where T : MetroMenuPage
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	protected virtual void Cleanup()
	{
	}

	protected virtual void OnMenuUpdate()
	{
	}

	protected virtual void OnEscapeKeyPressed()
	{
		if (_onBackKey != null)
		{
			_onBackKey();
		}
	}

	protected void ActivateEscapeKeyHandling()
	{
		_escapeKeyHandling = true;
	}

	/// <summary>
	/// The part of the screen's height the page fills.
	/// </summary>
	protected virtual float VFill()
	{
		return 1f;
	}

	/// <summary>
	/// A page at the root takes the screen's width and its share of the height.
	/// </summary>
	public override void Reflow()
	{
		if (_parent == null)
		{
			Size = new Vector2(Camera.ScreenWidth, Camera.ScreenHeight * VFill());
		}
		base.Reflow();
	}

	internal void MenuUpdate()
	{
		OnMenuUpdate();
	}

	internal void BackKey()
	{
		if (_escapeKeyHandling)
		{
			OnEscapeKeyPressed();
		}
	}

	internal void Close()
	{
		Cleanup();
		Destroy();
	}
}
