/// <summary>
/// The friends selected against the invitations still missing, with the platform's icon when asked.
/// </summary>
public class WidgetInvitationProgress : MetroWidget
{
	private int _missingInvites;
	private MetroLabel _label;

	public static WidgetInvitationProgress Create(SocialPlatform platform, bool showIcon, int missingInvites)
	{
		WidgetInvitationProgress progress = New<WidgetInvitationProgress>(null);
		progress._missingInvites = missingInvites;
		MetroGlue glue = MetroGlue.Create(Direction.horizontal);
		progress.Add(glue);
		if (showIcon)
		{
			glue.Add(MetroIcon.Create(platform == SocialPlatform.facebook ? MenuSpriteID.ICONFACEBOOK : MenuSpriteID.ICONGAMECENTER));
		}
		progress._label = MetroLabel.Create("");
		glue.Add(progress._label);
		progress.OnFriendSelected(0);
		return progress;
	}

	/// <summary>
	/// Shows how many new friends are selected now.
	/// </summary>
	public void OnFriendSelected(int selectedCount)
	{
		MetroLabel label = MetroLabel.Create(string.Format("txt_inviteProgress".Localize(), selectedCount, _missingInvites));
		_label.Replace(label).Destroy();
		_label = label;
	}
}
