/// <summary>
/// An implementation reports its config name and parses a config string it is given.
/// </summary>
public interface IDatabase
{
    string GetConfigName();
    void ParseConfig(string config);
}
