/// <summary>
/// Possible outcomes of a generic message; taken is 0 and therefore the default.
/// </summary>
public enum GenericMessageActionTaken
{
    taken,
    Dismissed
};
