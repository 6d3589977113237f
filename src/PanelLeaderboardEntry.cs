/*
 * Builds one clickable leaderboard row that shows the rank, the player's picture, a shortened name
 * and the score, styled differently for the logged-in user's own score. Create adds the component
 * to a new GameObject, and Setup wires the click handler and fills a horizontal row. Clicking a
 * friend's row that is not the local player's and not from Game Center pushes a popup offering to
 * challenge that friend.
 */
using UnityEngine;

public class PanelLeaderboardEntry : MetroButton
{
    public static PanelLeaderboardEntry Create(int index, LeaderboardScore score)
    {
        GameObject obj = new GameObject(typeof(PanelLeaderboardEntry).ToString());

        return obj.AddComponent<PanelLeaderboardEntry>().Setup(index, score);
    }

    private PanelLeaderboardEntry Setup(int index, LeaderboardScore score)
    {
        // The lambda captures this row's score, so each row reacts to its own entry.
        OnButtonClicked += () => OnClick(score);

        SetStyle(new MetroStyleLeaderboardEntry(AutoSingleton<SocialManager>.Instance.IsLoggedUser(score.UserId())));

        MetroLayout layoutRow = MetroLayout.Create(Direction.horizontal);
        Add(layoutRow);

        MetroLabel labelRanking = MetroLabel.Create(index.ToString());
        layoutRow.Add(labelRanking);

        MetroSpacer spacer = MetroSpacer.Create();
        layoutRow.Add(spacer);

        // The picture goes inside the spacer and only when one is returned, so the spacer keeps
        // its slot either way.
        MetroPng imagePicture = WidgetPlayerPicture.Create(score.UserId());
        if (imagePicture != null)
        {
            imagePicture.SetPadding(0.25f);
            spacer.Add(imagePicture);
        }

        MetroLabel labelUsername = MetroLabel.Create(MetroStyle.LeaderboardEntry, StringUtil.Trunc(score._username, 15));
        labelUsername.SetMass(5f);
        layoutRow.Add(labelUsername);

        MetroLabel labelDepth = MetroLabel.Create(MetroStyle.Number, score._value.ToString());
        labelDepth.SetPadding(1f, 0f);
        labelDepth.SetAlignment(MetroAlign.Right);
        layoutRow.Add(labelDepth);

        return this;
    }

    private void OnClick(LeaderboardScore score)
    {
        // An entry counts as another player's only if its id matches neither the local Facebook id
        // nor the local Game Center id.
        bool isOtherPlayersEntry = !score.UserId().Equals(AutoSingleton<SocialManager>.Instance.GetFacebookID()) &&
                            !score.UserId().Equals(AutoSingleton<SocialManager>.Instance.GetGameCenterID());

        User friend = AutoSingleton<FriendsManager>.Instance.GetFriend(score.UserId());

        if (isOtherPlayersEntry && friend != null && friend._socialPlatform != SocialPlatform.gameCenter)
        {
            string message = string.Format("txt_challengeMessage".Localize(), score._username);

            MetroButton buttonChallenge = MetroButton.Create("txt_challengeButton");
            // Confirming sends a challenge on the deepest leaderboard through the friend's own
            // platform, then pops the popup off the menu stack.
            buttonChallenge.OnButtonClicked += () =>
            {
                AutoSingleton<FriendsManager>.Instance.ChallengeFriend(LeaderboardType.deepest, score.UserId(), friend._socialPlatform);
                AutoSingleton<MetroMenuStack>.Instance.Pop();
            };

            MetroPopupAlert popupAlert = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_challenge", message, buttonChallenge);

            AutoSingleton<MetroMenuStack>.Instance.Push(popupAlert, MetroAnimation.popup);
        }
    }
}
