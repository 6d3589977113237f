/*
 * A slider of character buttons that keeps one highlighted selection. AddCharacter creates each
 * button and wires its click to move the highlight and report the choice to the caller.
 * _selectedButton holds the current pick, and UpdateSelectionBackground reapplies every button's
 * highlight from it on start and on focus.
 */
using System;
using UnityEngine;

public class MetroSliderCharacters : MetroSlider
{
	ButtonCharacter _selectedButton;

	public static MetroSliderCharacters Create(Direction slideDirection, float onScreenCount)
	{
		var go = new GameObject("MetroSliderCharacters");
		go.transform.position = Vector3.zero;
		var slider = go.AddComponent<MetroSliderCharacters>();
		slider._pivot = new GameObject("Pivot").transform;
		slider._pivot.localPosition = Vector3.zero;
		slider._pivot.parent = go.transform;
		slider.Setup(slideDirection, onScreenCount);
		return slider;
	}

	void Setup(Direction slideDirection, float onScreenCount)
	{
		_slideDirection = slideDirection;
		_onScreenCount = onScreenCount;
	}

	protected override void OnStart()
	{
		base.OnStart();
		UpdateSelectionBackground();
	}

	public override void OnFocus()
	{
		base.OnFocus();
		UpdateSelectionBackground();
	}

	public void AddCharacter(CharacterConfig character, bool isSelected, Action<CharacterConfig> onSelect)
	{
		var isUnlocked = AutoSingleton<CharacterManager>.Instance.IsUnlocked(character.MinerId);
		var button = ButtonCharacter.Create(MetroStyle.Transparent, character, isUnlocked, 0.4f);
		// The click highlights the clicked button, notifies the caller, and then unhighlights the
		// previous pick; the identity check stops a repeated click on the same button from
		// unhighlighting it.
		button.OnButtonClicked += () =>
		{
			button.SetBackgroundVisible(true);

			if(onSelect != null)
				onSelect(character);

			// With no button added as selected, _selectedButton is null on the first click.
			if(_selectedButton != null && _selectedButton != button)
				_selectedButton.SetBackgroundVisible(false);

			_selectedButton = button;
		};

		Add(button);
		button.SetBackgroundVisible(isSelected);

		// If several characters are added as selected, the last one becomes _selectedButton, and
		// the next UpdateSelectionBackground clears the others.
		if(isSelected)
			_selectedButton = button;
	}

	public void UpdateSelectionBackground()
	{
		foreach(var widget in _childs)
		{
			var selectionButton = widget as ButtonCharacter;
			if(selectionButton != null)
				selectionButton.SetBackgroundVisible(_selectedButton == selectionButton);
		}
	}
}
