/// <summary>
/// Permission kinds; invalid is 0, so an unset value reads as invalid.
/// </summary>
public enum Permission
{
    invalid,
    installed,
    public_profile,
    user_friends,
    publish_actions,
    user_likes,
}
