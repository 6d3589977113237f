/// <summary>
/// Builds a popup with a title above two side-by-side offers: a video reward and an offer wall.
/// Each offer is a column with an icon, a button and a spacer. Each button first pops the menu
/// stack and then asks the ad provider to show its content. Setup returns the page itself so it can
/// be chained after creation. VFill reports the screen's width-to-height ratio.
/// </summary>
public class MetroPopupFreeStuff : MetroPopupPage
{
  public MetroPopupFreeStuff Setup()
  {
    this.SetStyle(MetroStyle.DefaultWithBackground);
    this.AddPopupCloseButton();
    MetroLayout mainLayout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
    this.Add(mainLayout);
    MetroLabel title = MetroLabel.Create("txt_freeStuffPopupTitle");
    mainLayout.Add(title);
    MetroLayout offersRow = MetroLayout.Create(Direction.horizontal);
    // The offers row is given a mass of 2, and so is each icon inside its column.
    offersRow.SetMass(2f);
    mainLayout.Add(offersRow);
    MetroLayout videoColumn = MetroLayout.Create(Direction.vertical);
    MetroIcon videoIcon = MetroIcon.Create(MenuSpriteID.VIDEOREWARD, 1f);
    videoIcon.SetMass(2f);
    videoColumn.Add(videoIcon);
    MetroButton videoButton = MetroButton.Create("txt_freeStuffPopupVideoLabel");
    // Both button labels are shrunk to 0.65 scale.
    videoButton.Label.SetScale(0.65f);
    videoButton.OnButtonClicked += () =>
    {
      // The popup is removed from the menu stack before the rewarded video placement is requested.
      AutoSingleton<MetroMenuStack>.Instance.Pop();
      AutoSingleton<GameAdProvider>.Instance.ShowPlacement(PlacementId.FreeCratePlacement);
    };
    videoColumn.Add(videoButton);
    // A spacer of 0.8 sits under the button, and the offer-wall column repeats the same layout.
    videoColumn.Add(MetroSpacer.Create(0.8f));
    offersRow.Add(videoColumn);
    MetroLayout offerWallColumn = MetroLayout.Create(Direction.vertical);
    MetroIcon rubyIcon = MetroIcon.Create(MenuSpriteID.RUBYREWARDS, 1f);
    rubyIcon.SetMass(2f);
    offerWallColumn.Add(rubyIcon);
    MetroButton offerWallButton = MetroButton.Create("txt_freeStuffPopupOfferLabel");
    offerWallButton.Label.SetScale(0.65f);
    offerWallButton.OnButtonClicked += () =>
    {
      // This mirrors the video button: the popup is popped before the offer wall is shown.
      AutoSingleton<MetroMenuStack>.Instance.Pop();
      AutoSingleton<GameAdProvider>.Instance.ShowOfferWall();
    };
    offerWallColumn.Add(offerWallButton);
    offerWallColumn.Add(MetroSpacer.Create(0.8f));
    offersRow.Add(offerWallColumn);
    return this;
  }

  /// <summary>
  /// Screen aspect ratio, e.g. 1920 / 1080 ≈ 1.78.
  /// </summary>
  protected override float VFill()
  {
    // In portrait orientation this ratio falls below 1.
    return Camera.ScreenWidth / Camera.ScreenHeight;
  }
}
