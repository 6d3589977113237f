using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One sprite on its own GameObject showing, in turn, the atlas frames registered under names: an
/// animation played by name steps through its frames on the engine's frames, once (then holds the
/// last) or looping. SpriteName and SpriteData say what is shown now, Animation what was played
/// last and IsPlaying whether it still steps.
/// </summary>
public class MetroSpriteAnimated : MonoBehaviour
{
	private readonly Dictionary<string, MetroSpriteData> _sprites = new Dictionary<string, MetroSpriteData>();
	private readonly Dictionary<string, MetroSpriteAnimation> _animations = new Dictionary<string, MetroSpriteAnimation>();
	private tk2dSprite _sprite;
	private float _scale;
	private MetroSpriteAnimation _playing;
	private int _frame;
	private float _frameTime;

	public string SpriteName { get; private set; }
	public string Animation { get; private set; }

	public bool IsPlaying
	{
		get { return _playing != null; }
	}

	public MetroSpriteData SpriteData
	{
		get { return SpriteName != null ? _sprites[SpriteName] : null; }
	}

	public static MetroSpriteAnimated Create(string name, float scale)
	{
		GameObject go = new GameObject(name);
		MetroSpriteAnimated animated = go.AddComponent<MetroSpriteAnimated>();
		animated._sprite = go.AddComponent<tk2dSprite>();
		animated._scale = scale;
		return animated;
	}

	public void AddSprite(string name, MetroSpriteData spriteData)
	{
		_sprites[name] = spriteData;
	}

	public void AddAnimation(string name, MetroSpriteAnimation animation)
	{
		_animations[name] = animation;
	}

	public void PlayAnimation(string name)
	{
		_playing = _animations[name];
		Animation = name;
		_frame = 0;
		_frameTime = 0f;
		Show();
	}

	private void Update()
	{
		if (_playing == null)
		{
			return;
		}
		_frameTime += Time.deltaTime;
		while (_frameTime >= _playing.Frames[_frame].Value)
		{
			if (_frame == _playing.Frames.Count - 1 && _playing.Mode == MetroSpriteAnimationMode.once)
			{
				_playing = null;
				return;
			}
			_frameTime -= _playing.Frames[_frame].Value;
			_frame = (_frame + 1) % _playing.Frames.Count;
		}
		Show();
	}

	private void Show()
	{
		SpriteName = _playing.Frames[_frame].Key;
		MetroSpriteData data = _sprites[SpriteName];
		_sprite.materialName = data.MaterialName;
		_sprite.uv = data.UV;
		_sprite.scale = new Vector3(data.ScaleX * _scale, data.ScaleY * _scale, 1f);
	}
}
