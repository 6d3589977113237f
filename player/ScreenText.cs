using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// The screen as text: the page on top of the menu stack as an indented tree of labels' text,
/// icons' sprite names and numbered buttons; taps, the back key and waiting step the frames.
/// </summary>
public static class ScreenText
{
	public const float FrameStep = 1f / 30f;
	private static readonly List<MetroButton> _buttons = new List<MetroButton>();
	private static Dictionary<MetroSpriteData, string> _spriteNames;

	/// <summary>
	/// What the boot scene does: a GameObject with the LoadingManager, then a first frame.
	/// </summary>
	public static void Boot()
	{
		new GameObject("Boot").AddComponent<LoadingManager>();
		EngineHost.Step(FrameStep);
	}

	public static string Show()
	{
		_buttons.Clear();
		StringBuilder text = new StringBuilder();
		MetroMenuPage page = AutoSingleton<MetroMenuStack>.Instance.Peek();
		if (page != null)
		{
			text.AppendLine("== " + page.name);
			if (page is MenuRun && MineRun.Current != null)
			{
				Mine(MineRun.Current, text);
			}
			Print(page, 0, text);
		}
		return text.ToString();
	}

	/// <summary>
	/// Taps button N of the page as show prints it now.
	/// </summary>
	public static void Tap(int number)
	{
		Show();
		_buttons[number - 1].Click();
		EngineHost.Step(FrameStep);
	}

	/// <summary>
	/// Taps the first button on the page whose labels or icons contain the given text.
	/// </summary>
	public static void Tap(string buttonText)
	{
		string page = Show();
		foreach (MetroButton button in _buttons.ToArray())
		{
			StringBuilder inside = new StringBuilder();
			PrintContent(button, 0, inside);
			if (inside.ToString().Contains(buttonText))
			{
				button.Click();
				EngineHost.Step(FrameStep);
				return;
			}
		}
		throw new ArgumentException("no button with " + buttonText + " in\n" + page);
	}

	public static void Back()
	{
		AutoSingleton<MetroMenuStack>.Instance.OnBackKey();
		EngineHost.Step(FrameStep);
	}

	public static void Wait(float seconds)
	{
		EngineHost.Run(seconds, FrameStep);
	}

	/// <summary>
	/// The mine rows around the digger (its row marked with >), columns numbered, one mark per
	/// block type, then the legend of the marks used.
	/// </summary>
	private static void Mine(MineRun run, StringBuilder text)
	{
		MineManager mine = MineManager.Instance;
		Dictionary<BlockType, char> marks = new Dictionary<BlockType, char>();
		text.Append("      ").AppendLine(string.Concat(Enumerable.Range(0, mine.Width).Select(x => x % 10)));
		for (int y = Math.Max(0, run.Depth - 3); y <= run.Depth + 8; y++)
		{
			text.Append(y == run.Depth ? '>' : ' ').Append(y.ToString().PadLeft(4)).Append(' ');
			for (int x = 0; x < mine.Width; x++)
			{
				BlockType type = mine.GetBlock(x, y).CurrentType;
				if (!marks.ContainsKey(type))
				{
					string name = type.ToString();
					marks[type] = ((type == BlockType.air ? "." : type == BlockType.dug ? "_" : "") + name + name.ToUpperInvariant() + "0123456789#*+=%&@$").First(c => !marks.ContainsValue(c));
				}
				text.Append(marks[type]);
			}
			text.AppendLine();
		}
		text.AppendLine("legend: " + string.Join("  ", marks.Select(m => m.Value + " " + m.Key)));
		text.AppendLine("Miner: " + run.Digger.name + " " + run.Digger.Animation);
	}

	private static void Print(MetroWidget widget, int depth, StringBuilder text)
	{
		string line = Describe(widget);
		if (widget is MetroButton && widget.GetComponentsInChildren<MetroButton>().Length == 1)
		{
			// A button with no button inside is one line: its number, then what it shows.
			StringBuilder inside = new StringBuilder();
			PrintContent(widget, 0, inside);
			text.Append(' ', depth * 2).AppendLine(string.Join(" ", new[] { line }.Concat(inside.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()))));
			return;
		}
		if (line != null)
		{
			text.Append(' ', depth * 2).AppendLine(line);
			depth++;
		}
		else if (widget.GetChilds().Count > 1)
		{
			depth++;
		}
		PrintContent(widget, depth, text);
	}

	private static void PrintContent(MetroWidget widget, int depth, StringBuilder text)
	{
		// Pictures parented to the widget without a widget of their own (cards, sprites).
		foreach (Transform child in widget.transform)
		{
			if (!(widget is MetroIcon) && child.GetComponentInChildren<MetroWidget>() == null && child.gameObject.activeSelf && child.GetComponentInChildren<tk2dSprite>() != null)
			{
				text.Append(' ', depth * 2).AppendLine("<" + DrawnName(child.gameObject) + ">");
			}
		}
		foreach (MetroWidget child in widget.GetChilds())
		{
			if (child.gameObject.activeSelf)
			{
				Print(child, depth, text);
			}
		}
	}

	private static string Describe(MetroWidget widget)
	{
		if (widget is MetroButton)
		{
			_buttons.Add((MetroButton)widget);
			// A button on the gray background is a locked mode.
			MetroBackgroundSlice9 background = widget.Background as MetroBackgroundSlice9;
			return "[" + _buttons.Count + "]" + (background != null && background.Texture == MetroSkin.Slice9ModeButtonGray ? " gray" : "");
		}
		if (widget is MetroLabel)
		{
			// The colour codes (^cRGBA) colour the text; they are not shown.
			return "\"" + Regex.Replace(((MetroLabel)widget).Text, "\\^c[0-9A-Fa-f]{4}", "").Replace("\n", " ") + "\"";
		}
		MetroIcon icon = widget as MetroIcon;
		if (icon != null)
		{
			// A sprite drawn all black is a silhouette (a character still locked).
			tk2dSprite sprite = icon.GetComponentInChildren<tk2dSprite>();
			return "<" + (icon.SpriteName ?? (icon.SpriteData != null ? SpriteName(icon.SpriteData) : DrawnName(icon.gameObject))) + (sprite != null && sprite.color.Equals(Color.black) ? " silhouette" : "") + ">";
		}
		return null;
	}

	/// <summary>
	/// The name of what a GameObject draws: its sprite table entry, else its sprite's name.
	/// </summary>
	private static string DrawnName(GameObject drawn)
	{
		MetroSprite metroSprite = drawn.GetComponentInChildren<MetroSprite>();
		tk2dSprite sprite = drawn.GetComponentInChildren<tk2dSprite>();
		return metroSprite != null ? SpriteName(metroSprite.SpriteData) : sprite != null && sprite.spriteName != null ? sprite.spriteName : "icon";
	}

	private static string SpriteName(MetroSpriteData data)
	{
		if (_spriteNames == null)
		{
			_spriteNames = new Dictionary<MetroSpriteData, string>();
			foreach (Type type in typeof(MetroSpriteData).Assembly.GetTypes())
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(MetroSpriteData)))
				{
					MetroSpriteData value = (MetroSpriteData)field.GetValue(null);
					if (value != null && !_spriteNames.ContainsKey(value))
					{
						_spriteNames[value] = field.Name;
					}
				}
			}
		}
		return data != null && _spriteNames.ContainsKey(data) ? _spriteNames[data] : "icon";
	}
}
