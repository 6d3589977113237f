/// <summary>
/// The mine's single instance, on its own GameObject like the managers, so that a new run or a
/// reset of the scene starts from a fresh one.
/// </summary>
public class Singleton<T> : AutoSingleton<T> where T : Singleton<T>
{
}
