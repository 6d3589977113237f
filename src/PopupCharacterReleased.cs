/*
 * Shows the character-released popup and plays a reveal: the frozen sprite shakes and bursts, then
 * fades out while the released sprite fades in at the same spot. Setup builds the text, uses the
 * spacer's transform as the anchor for the animation, and starts the coroutine. The Continue
 * button pops this page and resumes the paused game.
 */
using System.Collections;
using System;
using UnityEngine;

public class PopupCharacterReleased : MetroPopupPage
{
	MinerId _minerId;

	public PopupCharacterReleased Setup(CharacterConfig characterConfig)
	{
		_minerId = characterConfig.MinerId;

		SetStyle(MetroStyle.DefaultWithBackground);

		var layout = MetroLayout.Create(MetroStyle.DefaultFramed, Direction.vertical);
		Add(layout);

		var title = string.Format("txt_characterReleasedTitle".Localize(), characterConfig.Name.Localize()).Wrap(30);
		layout.Add(MetroLabel.Create(title));

		var spacer = MetroSpacer.Create();
		spacer.SetMass(1.5f);
		layout.Add(spacer);

		var message = string.Format("txt_characterReleasedMsg".Localize(), characterConfig.Name.Localize());
		var paragraph = MetroLabel.Create(MetroStyle.Paragraph, message.Wrap(35));
		paragraph.SetMass(2.0f);
		layout.Add(paragraph);

		var okButton = MetroButton.Create("txt_otherContinue");
		layout.Add(okButton);
		okButton.OnButtonClicked += () =>
		{
			AutoSingleton<MetroMenuStack>.Instance.Pop();
			AutoSingleton<PauseManager>.Instance.Resume();
		};

		StartCoroutine(AnimateCharacterUnlockCR(_minerId, spacer.transform));

		return this;
	}

	protected override void Cleanup()
	{
		// Stops the reveal and any running shake before base cleanup, so neither keeps changing
		// this page's sprites.
		StopAllCoroutines();
		base.Cleanup();
	}

	IEnumerator AnimateCharacterUnlockCR(MinerId miner, Transform anchor)
	{
		// The frozen and real sprites are placed in a temporary parent at the anchor's world
		// position, then reparented to the anchor, and the temporary parent is destroyed.
		Transform tempParent = new GameObject().transform;
		tempParent.position = anchor.position;

		MetroSprite frozenSprite = MetroSprite.Create(CharacterManager.GetFrozenSprite(miner));
		MetroSprite releasedSprite = MetroSprite.Create(CharacterManager.GetMinerSprite(miner));
		Transform frozen = frozenSprite.transform;
		Transform released = releasedSprite.transform;
		frozen.localScale = Vector3.one;
		released.localScale = Vector3.one;
		frozen.parent = tempParent;
		released.parent = tempParent;

		var cameraHeight = PrefabSingleton<CameraGUI>.Instance.ScreenHeight;
		// The released sprite waits one full screen height below the anchor until it is moved back
		// to the anchor just before the fade.
		released.localPosition += new Vector3(0, -cameraHeight, 0);
		frozen.localPosition = Vector3.zero;
		frozen.parent = anchor;
		released.parent = anchor;
		Destroy(tempParent.gameObject);

		yield return new WaitForSeconds(0.4f);

		PrefabSingleton<GameSoundManager>.Instance.PlayReleaseCharacterCrackingSound();
		Shake(frozen, 2.0f);

		yield return new WaitForSeconds(1.0f);

		PrefabSingleton<GameSoundManager>.Instance.PlayReleaseCharacterExplosionSound();
		PrefabSingleton<SpecialFXManager>.Instance.PlayCharacterReleaseFX(frozen.position);
		PrefabSingleton<GameSoundManager>.Instance.StopReleaseCharacterCrackingSound();

		// from2's alpha is zeroed rather than to2's, so over 0.1 seconds the released sprite fades
		// in from transparent to its own colour while the frozen sprite fades from its colour to
		// transparent.
		var fade = new Duration(0.1f);
		var from1 = frozenSprite.GetColor();
		var to1 = from1;
		to1.a = 0.0f;
		var from2 = releasedSprite.GetColor();
		var to2 = from2;
		from2.a = 0.0f;

		released.localPosition = Vector3.zero;
		while(!fade.IsDone())
		{
			frozenSprite.SetColor(Color.Lerp(from1, to1, fade.Value01()));
			releasedSprite.SetColor(Color.Lerp(from2, to2, fade.Value01()));
			yield return null;
		}

		frozenSprite.SetColor(to1);
		releasedSprite.SetColor(to2);
	}

	public void Shake(Transform t, float duration)
	{
		StartCoroutine(ShakeCR(t, duration));
	}

	/// <summary>
	/// Waits one frame, then for duration seconds of real time bounces the scale from 1.2x back to
	/// normal with Berp and swings the rotation with a cosine that dies away.
	/// </summary>
	IEnumerator ShakeCR(Transform t, float duration)
	{
		yield return null;

		var fromScale = t.localScale;
		var extra = 1.2f;
		var delay = new RealtimeDuration(duration);

		// Pushes the amplitude away from zero: a roll of -2 has Sign -1, so -2 - 7 gives -9
		// degrees, and every magnitude lands between 7 and 12.
		var range = UnityEngine.Random.Range(-5.0f, 5.0f);
		range += 7.0f * Mathf.Sign(range);

		while(!delay.IsDone())
		{
			t.localScale = fromScale * Mathfx.Berp(extra, 1.0f, delay.Value01());

			var decay = Mathf.InverseLerp(1.0f, 0.0f, delay.Value01());
			// Cos(v * PI * 30) makes 15 full swings as v runs from 0 to 1, and decay is 1 - v, so
			// the swing shrinks linearly to nothing.
			t.localRotation = Quaternion.Euler(0.0f, 0.0f, range * Mathf.Cos(delay.Value01() * Mathf.PI * 30.0f) * decay);
			yield return null;
		}

		t.localScale = fromScale;
		t.localRotation = Quaternion.identity;
	}
}
