/*
 * Builds the character chooser: a preview of the current character above a horizontal slider of
 * all characters, plus a Select button. _currentConfig tracks the highlighted choice. Slider
 * clicks go to OnCharacterSelection, which swaps the preview, and Select commits the choice and
 * closes the page only if that character is unlocked.
 */
using UnityEngine;

public class PopupSelectCharacter : MetroPopupPage
{
	MetroSliderCharacters _characterSelector;
	CharacterConfig _currentConfig;
	MetroWidget _characterVisual;
	MetroButton _selectButton;

	public PopupSelectCharacter Setup()
	{
		// Starts from the miner the player uses now, so its slider button is added highlighted and
		// gets focus.
		_currentConfig = Databases.CharacterDB.GetConfig(AutoSingleton<CharacterManager>.Instance.CurrentMiner());

		SetStyle(MetroStyle.DefaultWithBackground);
		AddPopupCloseButton();

		var layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);

		var title = "txt_chooseCharacter".Localize().Wrap(30);
		layout.Add(MetroLabel.Create(title));

		layout.Add(MetroSpacer.Create(0.5f));

		var visualLayout = MetroLayout.Create(Direction.horizontal);
		layout.Add(visualLayout);
		visualLayout.SetMass(2.5f);

		_characterVisual = GetCharacterVisual(_currentConfig);
		visualLayout.Add(_characterVisual);

		var scrollerLayout = MetroLayout.Create(Direction.horizontal);
		layout.Add(scrollerLayout);
		scrollerLayout.SetMass(1.5f);
		scrollerLayout.SetPadding(1, 0);

		var viewport = MetroViewport.Create(MetroStyle.Transparent, MetroSkin.ClippedGUILayer2);
		scrollerLayout.Add(viewport);

		_characterSelector = MetroSliderCharacters.Create(Direction.horizontal, 3.5f);
		_characterSelector.ScrollerSize = 0.08f;
		viewport.Add(_characterSelector);

		var characters = Databases.CharacterDB.GetAllConfigs();
		foreach(var character in characters)
			_characterSelector.AddCharacter(character, character.MinerId == _currentConfig.MinerId, OnCharacterSelection);

		// Focusing by index relies on the slider children being in the same order as the configs
		// were added; the checks skip focus when the character is not found (index -1) or the
		// slider has too few children.
		var index = characters.FindIndex(c => c.MinerId == _currentConfig.MinerId);
		var characterWidgets = _characterSelector.GetChilds();

		if(index >= 0 && characterWidgets.Count > index) _characterSelector.Focus(characterWidgets[index]);

		_selectButton = MetroButton.Create("txt_select");
		layout.Add(_selectButton);
		_selectButton.OnButtonClicked += () =>
		{
			var isUnlocked = AutoSingleton<CharacterManager>.Instance.IsUnlocked(_currentConfig.MinerId);

			// Picking a locked character leaves the popup open and the current miner unchanged.
			if(isUnlocked)
			{
				AutoSingleton<CharacterManager>.Instance.SetCurrentMiner(_currentConfig.MinerId);
				AutoSingleton<MetroMenuStack>.Instance.Pop();
			}
		};

		return this;
	}

	void OnCharacterSelection(CharacterConfig config)
	{
		// Clicking the character already shown does nothing, so the preview is rebuilt only when
		// the choice really changes.
		if(config.MinerId != _currentConfig.MinerId)
		{
			_currentConfig = config;

			var newVisual = GetCharacterVisual(config);
			_characterVisual.Replace(newVisual).Destroy();
			_characterVisual = newVisual;
		}
	}

	MetroWidget GetCharacterVisual(CharacterConfig config)
	{
		var layout = MetroLayout.Create(Direction.vertical);

		var nameLabel = MetroLabel.Create(config.Name);
		layout.Add(nameLabel);

		var glue = MetroGlue.Create(Direction.horizontal);
		layout.Add(glue);

		glue.Add(MetroIcon.Create(CharacterManager.GetPowerIcon(config.MinerId)));

		// Unlocked characters show their own description. Locked ones get a hint whose key is
		// chosen by Gender and by whether the config has booster cards, formatted with the
		// localized name.
		var description = string.Empty;
		var isUnlocked = AutoSingleton<CharacterManager>.Instance.IsUnlocked(config.MinerId);
		if(isUnlocked)
		{
			description = config.Description.Localize();
		}
		else
		{
			var localizeKey = string.Empty;
			var hasSpecialDescription = config.BoosterCards.Count > 0;
			if(hasSpecialDescription)
				localizeKey = "txt_findToUnlockCharacter" + config.Gender;
			else
				localizeKey = "txt_findToUnlockCharacterNoSpecial" + config.Gender;

			description = string.Format(localizeKey.Localize(), config.Name.Localize());
		}

		var descriptionLabel = MetroLabel.Create(description.Wrap(30));
		descriptionLabel.SetScale(0.75f);
		glue.Add(descriptionLabel);

		var icon = MetroIconCharacter.Create(config.MinerId, isUnlocked, 0.8f);
		layout.Add(icon);
		icon.SetMass(3.0f);

		return layout;
	}
}
