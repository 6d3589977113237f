/// <summary>
/// Animation kinds; none is 0, so a default value means no animation.
/// </summary>
public enum MetroAnimation
{
    none,
    slideLeft,
    slideRight,
    slideDown,
    slideUp,
    berpDown,
    popup,
    fade,
    fadepop
};
