using System;
using System.Collections.Generic;

/// <summary>
/// The leaderboards, one board at a time (its title button turns to the next board): a row per
/// score, the player's and the friends', best first. Tapping a friend's row offers a challenge.
/// </summary>
public class PopupLeaderboards : MetroPopupPage
{
	public PopupLeaderboards Setup(LeaderboardType type)
	{
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4f), Direction.vertical);
		Add(layout);
		MetroButton board = MetroButton.Create();
		MetroGlue glue = MetroGlue.Create(Direction.horizontal);
		glue.Add(MetroLabel.Create("txt_leaderboard_" + type));
		glue.Add(MetroIcon.Create(MenuSpriteID.ICONARROW));
		board.Add(glue);
		board.OnButtonClicked += delegate
		{
			LeaderboardType next = (LeaderboardType)(((int)type + 1) % Enum.GetValues(typeof(LeaderboardType)).Length);
			AutoSingleton<MetroMenuStack>.Instance.Replace(MetroMenuPage.Create<PopupLeaderboards>().Setup(next), MetroAnimation.fade);
		};
		layout.Add(board);
		MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer2);
		layout.Add(viewport.SetMass(6f));
		MetroSlider rows = MetroSlider.Create(Direction.vertical, 6f);
		viewport.Add(rows);
		List<LeaderboardScore> scores = AutoSingleton<LeaderboardsManager>.Instance.GetScores(type);
		for (int i = 0; i < scores.Count; i++)
		{
			rows.Add(PanelLeaderboardEntry.Create(i + 1, scores[i]));
		}
		if (scores.Count == 0)
		{
			rows.Add(MetroLabel.Create("txt_leaderboardEmpty"));
		}
		return this;
	}
}
