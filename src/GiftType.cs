/// <summary>
/// Gift kinds; gift is 0 and invalid is 2, so a default value reads as gift, not invalid.
/// </summary>
public enum GiftType
{
    gift,
    request,
    invalid
}
