/// <summary>
/// invalid is last, so an unset section reads as title.
/// </summary>
public enum CreditsSectionType
{
    title,
    text,
    emptyLine,
    url,
    invalid, // For stuff not found
}
