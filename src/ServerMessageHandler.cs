/// <summary>
/// Messages from the game's server (credits to hand out). There is no server here, and nothing
/// else leaves messages, so there is never one to process.
/// </summary>
public class ServerMessageHandler : AutoSingleton<ServerMessageHandler>
{
	public void ProcessServerMessage()
	{
	}
}
