/// <summary>
/// Identity states; OK is 0, so a default value reads as OK.
/// </summary>
public enum IdentityStatusEnum
{
    OK,
    READY_TO_LINK,
    MULTIPLE_IDENTITIES,
}
