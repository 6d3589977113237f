public class MetroPopupFreeStuff : MetroPopupPage
{
  public MetroPopupFreeStuff()
    : base()
  {
  }

  /// <summary>
  /// Builds a framed column with the title above a row of mass 2. The row holds the free-crate
  /// video column and the gem offer-wall column. Returns this so calls can be chained.
  /// </summary>
  public MetroPopupFreeStuff Setup()
  {
    this.SetStyle(MetroStyle.DefaultWithBackground);
    this.AddPopupCloseButton((System.Action) null);
    MetroLayout metroLayout1 = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
    this.Add((MetroElement) metroLayout1);
    MetroLabel metroLabel = MetroLabel.Create("txt_freeStuffPopupTitle");
    metroLayout1.Add((MetroElement) metroLabel);
    MetroLayout metroLayout2 = MetroLayout.Create(Direction.horizontal);
    metroLayout2.SetMass(2f);
    metroLayout1.Add((MetroElement) metroLayout2);
    MetroLayout metroLayout3 = MetroLayout.Create(Direction.vertical);
    MetroIcon win1 = MetroIcon.Create(MenuSpriteID.VIDEOREWARD, 1f);
    win1.SetMass(2f);
    metroLayout3.Add((MetroElement) win1);
    MetroButton metroButton1 = MetroButton.Create("txt_freeStuffPopupVideoLabel");
    metroButton1.Label.SetScale(0.65f);
    metroButton1.OnButtonClicked += (System.Action) (() =>
    {
      // The popup is popped off the menu stack before the video placement is requested, so it is
      // not left open behind the ad.
      AutoSingleton<MetroMenuStack>.Instance.Pop();
      AutoSingleton<GameAdProvider>.Instance.ShowPlacement(PlacementId.FreeCratePlacement);
    });
    metroLayout3.Add((MetroElement) metroButton1);
    metroLayout3.Add((MetroElement) MetroSpacer.Create(0.8f));
    metroLayout2.Add((MetroElement) metroLayout3);
    MetroLayout metroLayout4 = MetroLayout.Create(Direction.vertical);
    MetroIcon win2 = MetroIcon.Create(MenuSpriteID.RUBYREWARDS, 1f);
    win2.SetMass(2f);
    metroLayout4.Add((MetroElement) win2);
    MetroButton metroButton2 = MetroButton.Create("txt_freeStuffPopupOfferLabel");
    metroButton2.Label.SetScale(0.65f);
    metroButton2.OnButtonClicked += (System.Action) (() =>
    {
      // Same order as the video button: close the popup, then open the offer wall.
      AutoSingleton<MetroMenuStack>.Instance.Pop();
      AutoSingleton<GameAdProvider>.Instance.ShowOfferWall();
    });
    metroLayout4.Add((MetroElement) metroButton2);
    metroLayout4.Add((MetroElement) MetroSpacer.Create(0.8f));
    metroLayout2.Add((MetroElement) metroLayout4);
    return this;
  }

  /// <summary>
  /// Screen aspect ratio, e.g. 1920 / 1080 ≈ 1.78. Both casts keep the division fractional.
  /// </summary>
  protected override float VFill()
  {
    return (float) Camera.ScreenWidth / (float) Camera.ScreenHeight;
  }
}
