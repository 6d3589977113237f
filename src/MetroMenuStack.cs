using System.Collections.Generic;

/// <summary>
/// The stack of menu pages; the one on top is the one shown and tapped. Animations are instant.
/// </summary>
public class MetroMenuStack : AutoSingleton<MetroMenuStack>
{
	private readonly List<MetroMenuPage> _pages = new List<MetroMenuPage>();

	public int Count
	{
		get { return _pages.Count; }
	}

	public void Push(MetroMenuPage page)
	{
		Push(page, MetroAnimation.slideLeft);
	}

	public void Push(MetroMenuPage page, MetroAnimation animation)
	{
		_pages.Add(page);
		page.Reflow();
	}

	public void Pop()
	{
		Pop(MetroAnimation.slideRight);
	}

	/// <summary>
	/// Takes the top page off; it runs its Cleanup and is destroyed.
	/// </summary>
	public void Pop(MetroAnimation animation)
	{
		if (_pages.Count > 0)
		{
			MetroMenuPage page = _pages[_pages.Count - 1];
			_pages.RemoveAt(_pages.Count - 1);
			page.Close();
		}
	}

	public void Replace(MetroMenuPage page, MetroAnimation animation)
	{
		Pop(animation);
		Push(page, animation);
	}

	public MetroMenuPage Peek()
	{
		return _pages.Count > 0 ? _pages[_pages.Count - 1] : null;
	}

	public void Clear()
	{
		while (_pages.Count > 0)
		{
			Pop();
		}
	}

	/// <summary>
	/// The device's back key, for the page on top.
	/// </summary>
	public void OnBackKey()
	{
		MetroMenuPage page = Peek();
		if (page != null)
		{
			page.BackKey();
		}
	}

	private void Update()
	{
		foreach (MetroMenuPage page in _pages.ToArray())
		{
			if (_pages.Contains(page))
			{
				page.MenuUpdate();
			}
		}
	}
}
