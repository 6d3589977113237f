/// <summary>
/// Supported languages; english is 0 and therefore the default.
/// </summary>
public enum Language
{
    english,
    french,
}
