using System.Collections.Generic;

/// <summary>
/// A sequence of frames, each a sprite name shown for some seconds, played once or looping.
/// </summary>
public class MetroSpriteAnimation
{
	public MetroSpriteAnimationMode Mode;
	public readonly List<KeyValuePair<string, float>> Frames = new List<KeyValuePair<string, float>>();

	public void SetAnimationMode(MetroSpriteAnimationMode mode)
	{
		Mode = mode;
	}

	public void AddFrame(string spriteName, float seconds)
	{
		Frames.Add(new KeyValuePair<string, float>(spriteName, seconds));
	}
}
