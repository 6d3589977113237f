/// <summary>
/// One credits entry with its section type and its English and French text.
/// </summary>
public struct CreditsConfig
{
    public CreditsSectionType SectionType;
    public string EnglishString;
    public string FrenchString;
}
