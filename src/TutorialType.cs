/// <summary>
/// The one-time tutorials; each key names its texts (txt_tutorial_&lt;type&gt;Title / Msg).
/// </summary>
public enum TutorialType
{
	firstTradeArtifact
}
