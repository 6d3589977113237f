/// <summary>
/// Playback modes; once is 0 and therefore the default.
/// </summary>
public enum MetroSpriteAnimationMode
{
    once,
    loop
};
