/*
 * Builds a selectable character button: a padded background spacer wraps the character's icon, and
 * its style switches between the selected and unselected looks. Create sets the button style
 * before Setup adds the children, and Setup leaves the button unselected.
 */
using UnityEngine;

public class ButtonCharacter : MetroButton
{
	MetroWidget _background;

	public static ButtonCharacter Create(MetroStyle style, CharacterConfig character, bool isUnlocked, float scale)
	{
		var go = new GameObject(typeof(ButtonCharacter).ToString());
		var button = go.AddComponent<ButtonCharacter>();
		button.SetStyle(style);
		return button.Setup(character, isUnlocked, scale);
	}

	ButtonCharacter Setup(CharacterConfig character, bool isUnlocked, float scale)
	{
		_background = MetroSpacer.Create().SetPadding(1.0f, 3.0f);
		Add(_background);

		_background.Add(MetroIconCharacter.Create(character.MinerId, isUnlocked, scale));

		SetBackgroundVisible(false);

		return this;
	}

	/// <summary>
	/// Setup calls this only after _background exists, so calling it on a button that has not been
	/// set up would dereference null.
	/// </summary>
	public void SetBackgroundVisible(bool visible)
	{
		if(visible)
			_background.ChangeStyle(MetroStyle.CharacterButtonSelected);
		else
			_background.ChangeStyle(MetroStyle.CharacterButtonUnselected);
	}
}
