/*
 * Builds a popup that lists game modes as buttons in a vertical slider, with an optional
 * special-offer widget placed first. Setup stores the mode list, asks the timer to validate if it
 * is neither validated nor validating, and builds the framed layout around the slider.
 * CreateSlider turns each ModeStatus into a button whose background, icon tint, timer row, price
 * and click action depend on whether the mode is playable at the validated time. While enabled,
 * the page listens for timer validated and invalidated events and rebuilds the whole slider so
 * those states catch up, and buying the offer removes its widget.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PopupMode : MetroPopupPage
{
	/// <summary>
	/// Set by Setup and read again on every rebuild, so Setup must run before any timer event can
	/// trigger RecreateSlider.
	/// </summary>
	List<ModeStatus> _modeStatusList;
	/// <summary>
	/// Kept so RecreateSlider can swap the slider in place inside the viewport.
	/// </summary>
	MetroWidget _slider;
	/// <summary>
	/// Null when CreateSlider produced no offer or after the offer was bought; each rebuild
	/// overwrites it with a fresh widget.
	/// </summary>
	WidgetSpecialOffer _offer;

	public PopupMode Setup(List<ModeStatus> modeStatuses)
	{
		SpecialOfferHelper.TryActivateSpecialOffer(this.name);

		// Skipping an in-progress validation avoids a duplicate request; the outcome comes back
		// through the events subscribed in OnEnable.
		if(!AutoSingleton<TimerManager>.Instance.IsValidated() && !AutoSingleton<TimerManager>.Instance.IsValidating())
		{
			AutoSingleton<TimerManager>.Instance.TryValidate();
		}

		_modeStatusList = modeStatuses;

		// Style
		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();

		// Layout
		MetroLayout layout = MetroLayout.Create(new MetroStyleFramed(4), Direction.vertical);
		Add(layout);
		{
			MetroLabel title = MetroLabel.Create("txt_modeTitle");
			layout.Add(title);

			MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer2);
			viewport.SetMass(9);
			layout.Add(viewport);
			
			_slider = CreateSlider();
			viewport.Add(_slider);
		}

		return this;
	}
	MetroWidget CreateSlider()
	{
		int modeCount = _modeStatusList.Count;

		// The count covers modes only, not the offer widget added below; for example 5 modes gives
		// 4.3 and 4 modes gives 4.
		MetroSlider slider = MetroSlider.Create(Direction.vertical, modeCount > 4 ? 4.3f : 4);

		// Validation state and time are read once per build, so playability is a snapshot until
		// the next rebuild; only the timer labels re-read the time.
		var timerValidated = AutoSingleton<TimerManager>.Instance.IsValidated();
		var currentTime = AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();

		// Added before the mode buttons so the offer sits at the start of the slider.
		_offer = SpecialOfferHelper.CreateSpecialOfferWidget(this.name, 1, OnSpecialOfferPurchased);
		if(_offer != null) slider.Add(_offer);

		foreach(ModeStatus ms in _modeStatusList)
		{
			// This value is also captured by the click handler, so a locked mode stays unclickable
			// until the slider is rebuilt.
			bool playable = ms.IsPlayable(timerValidated, currentTime);

			// Each Mode
			MetroButton button = MetroButton.Create(MetroStyle.ModeButton);
			slider.Add(button);
			// A playable mode with no Slice9 falls to the gray locked background, while a playable
			// mode whose texture has no Material gets no background added at all.
			if(playable && !string.IsNullOrEmpty(ms.ModeConfig.Slice9))
			{
				MetroSlice9Texture texture = new MetroSlice9Texture(ms.ModeConfig.Slice9, 32, 0.04f);

				if(texture.Material != null)
				{
					// Dynamic texture available
					button.AddBackground(new MetroBackgroundSlice9(texture));
				}
			}
			else
			{
				// Mode Locked
				button.AddBackground(new MetroBackgroundSlice9(MetroSkin.Slice9ModeButtonGray));	
			}

			MetroLayout row = MetroLayout.Create(Direction.horizontal);
			button.Add(row);
			{
				MetroPng pngIcon = ms.GetIcon();

				if(pngIcon != null)
				{
					pngIcon.SetPadding(0.75f);
					pngIcon.SetStretched(MetroStretch.fullRatio);
					pngIcon.SetColor(playable ? Color.white : Color.gray);
					row.Add(pngIcon);
				}

				MetroLayout buttonLayout = MetroLayout.Create(Direction.vertical);
				buttonLayout.SetMass(2);
				row.Add(buttonLayout);

				// The "normal" mode shows a language-specific sprite and its price instead of
				// title, description and timer row.
				if(ms.ModeConfig.ModeID == "normal")
				{
					// English selects one sprite; every other language selects the other.
					bool isEnglish = (AutoSingleton<PersistenceManager>.Instance.Language == Language.english);
					MetroIcon classicModeIcon = MetroIcon.Create(isEnglish ? MenuLabelSpriteID.CLASSICMODE : MenuLabelSpriteID.CLASSICMODEFR, 1.25f);
					classicModeIcon.SetMass(4);
					buttonLayout.Add(classicModeIcon);

					WidgetPrice classicPrice = WidgetPrice.Create(ms.ModeConfig.Price, 1.25f, 1, Direction.horizontal);
					classicPrice.SetMass(3);
					buttonLayout.Add(classicPrice);
				}
				else
				{
					if(!string.IsNullOrEmpty(ms.ModeConfig.Title))
					{
						MetroLabel labName = MetroLabel.Create(MetroStyle.ModeButtonTitle, ms.ModeConfig.Title);
						labName.SetMass(3);
						buttonLayout.Add(labName);
					}

					if(!string.IsNullOrEmpty(ms.ModeConfig.Description))
					{
						// The description is localized before wrapping, so the wrap applies to the
						// text actually shown.
						MetroLabel labDesc = MetroLabel.Create(MetroStyle.ModeButtonDescription, ms.ModeConfig.Description.Localize().Wrap(30));
						labDesc.SetMass(3);
						buttonLayout.Add(labDesc);
					}

					MetroPivot pivot = MetroPivot.Create(new Vector3(0, 0.2f, 0));
					buttonLayout.Add(pivot);
					pivot.SetMass(3);
					{
						MetroLayout timerRow = MetroLayout.Create(Direction.horizontal);
						pivot.Add(timerRow);

						// Timer row cases: no schedule gives a spacer, an unvalidated timer gives
						// an error icon, a playable mode gives an ends-in countdown or a spacer,
						// and a locked mode gives a next-start countdown.
						if(ms.ModeConfig.Scheduling != null)
						{
							if(timerValidated)
							{
								if(playable)
								{
									if(ms.ModeConfig.ShowTimerWhenActive)
									{
										// The lambda re-reads the validated time each time it
										// runs, so the countdown moves without rebuilding the
										// slider.
										MetroLabelTimer labTimer = MetroLabelTimer.Create(MetroStyle.ModeButtonTimer, () =>
										{
											DateTime currentTimeValidated = AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();
											float secondsToEnd = ms.ModeConfig.Scheduling.GetRemainingSeconds(currentTimeValidated);
											return  "txt_modeTimerEndsInLabel".Localize() + " " + TimeUtil.FormatBuilder(secondsToEnd);
										});
										labTimer.SetScale(0.65f);
										labTimer.SetMass(1.6f);
										timerRow.Add(labTimer);
									}
									else
									{
										timerRow.Add(MetroSpacer.Create());
									}
								}
								else
								{
									MetroLabelTimer labTimer = MetroLabelTimer.Create(MetroStyle.ModeButtonTimer, () =>
									{
										DateTime currentTimeValidated = AutoSingleton<TimerManager>.Instance.GetCurrentValidatedTime();
										float secondsToStart = ms.ModeConfig.Scheduling.GetSecondsToNextActivePeriod(currentTimeValidated);
										// float.MinValue is treated as meaning no upcoming period,
										// which leaves the label empty.
										if(secondsToStart == float.MinValue)
										{
											return string.Empty;
										}
										else
										{
											return "txt_modeTimerNextInLabel".Localize() + " " + TimeUtil.FormatBuilder(secondsToStart);
										}
									});
									timerRow.Add(labTimer);
								}
							}
							else
							{	
								MetroIcon timerValidationError = MetroIcon.Create(MenuSpriteID.ICONTIMERERROR, 0.5f);
								timerValidationError.SetOffset(new Vector3(0, 0.5f, 0));
								timerRow.Add(timerValidationError);
							}
						}
						else
						{
							timerRow.Add(MetroSpacer.Create());
						}

						// Locked modes get a spacer in place of the price so the row keeps its
						// layout.
						if(playable)
						{
							MetroWidget priceWidget = WidgetPrice.Create(ms.ModeConfig.Price, 1.25f, 1, Direction.horizontal);
							timerRow.Add(priceWidget);
						}
						else
						{
							timerRow.Add(MetroSpacer.Create());
						}
					}
				}
			}


			// Action
			button.OnButtonClicked += () =>
			{
				if(playable) AutoSingleton<ModeManager>.Instance.Play(ms);
			};
		}

		return slider;
	}

	public override void OnEnable()
	{		
		// Subscribing only while enabled keeps a disabled page from rebuilding its slider.
		GameEvents.TimerManagerValidatedEvent += OnTimerManagerValidated;
		GameEvents.TimerManagerInvalidatedEvent += OnTimerManagerInvalidated;

		base.OnEnable();
	}

	public override void OnDisable()
	{
		GameEvents.TimerManagerValidatedEvent -= OnTimerManagerValidated;
		GameEvents.TimerManagerInvalidatedEvent -= OnTimerManagerInvalidated;

		base.OnDisable();
	}
	
	void OnTimerManagerValidated()
	{		
		// Validation changes playability and the timer row, so the slider is rebuilt rather than
		// patched.
		RecreateSlider();
	}

	void OnTimerManagerInvalidated()
	{
		RecreateSlider();
	}
	
	void RecreateSlider()
	{
		// Building the new slider also creates a new offer widget and reassigns _offer before the
		// old slider is destroyed.
		MetroWidget newSlider = CreateSlider();

		_slider.Replace(newSlider).Destroy();
		_slider = newSlider;
		
		// Reflow lays the page out again around the new slider.
		Reflow();
	}

	void OnSpecialOfferPurchased(SpecialOffer offer)
	{
		// The null check makes repeat purchase callbacks harmless once the widget is gone.
		if(_offer != null)
		{
			// The parent is read before removal so that container can be reflowed afterward.
			var parent = _offer.Parent;
			_offer.Remove().Destroy();
			_offer = null;
			
			parent.Reflow();
		}
	}
}
