/*
 * Each named style is a single shared instance built when the class loads, so every widget given
 * that style reads the same fields. Each is a MetroStyleDefault or a subclass of it, set up
 * through an object initializer or a constructor. MetroWidget.SetStyle passes a style to Apply,
 * which reads the fields below.
 */
using UnityEngine;

/// <summary>
/// How a widget looks: its padding (negative leaves the widget's own), a slice-9 background,
/// whether buttons get the standard button background, and the text colour. Apply puts it on a
/// widget. The named styles the screens use are the statics below.
/// </summary>
public abstract class MetroStyle
{
	/// <summary>
	/// Opaque brown (RGB 0.35, 0.22, 0.1) shared by the description, paragraph, product and message
	/// styles.
	/// </summary>
	private static readonly Color Brown = new Color(0.35f, 0.22f, 0.1f, 1f);

	public static readonly MetroStyle Default = new MetroStyleDefault();
	/// <summary>
	/// The object initializer runs after the field defaults below, so it replaces the null
	/// Background.
	/// </summary>
	public static readonly MetroStyle DefaultWithBackground = new MetroStyleDefault { Background = new MetroSlice9Texture("Slice9Popup", 32, 0.04f) };
	public static readonly MetroStyle DefaultFramed = new MetroStyleFramed(2f);
	/// <summary>
	/// With Background null and ButtonBackground false, MetroStyleDefault.Apply adds no background
	/// even to a MetroButton.
	/// </summary>
	public static readonly MetroStyle Transparent = new MetroStyleDefault { ButtonBackground = false };
	public static readonly MetroStyle ViewportMaskBeige = new MetroStyleDefault { Background = new MetroSlice9Texture("Slice9MaskBeige", 32, 0.04f) };
	public static readonly MetroStyle MenuHelpBackground = new MetroStyleDefault { Background = new MetroSlice9Texture("Slice9MenuHelp", 32, 0.04f) };
	/// <summary>
	/// Uses the same MetroSkin texture object as CharacterButtonSelected, the player's leaderboard
	/// row and a selected ordering button.
	/// </summary>
	public static readonly MetroStyle LoadoutSelection = new MetroStyleDefault { Background = MetroSkin.Slice9PickSelection };
	public static readonly MetroStyle CharacterButtonSelected = new MetroStyleDefault { Background = MetroSkin.Slice9PickSelection };
	public static readonly MetroStyle CharacterButtonUnselected = new MetroStyleDefault();
	public static readonly MetroStyle ModeButton = new MetroStyleDefault();
	public static readonly MetroStyle ModeButtonTitle = new MetroStyleDefault();
	public static readonly MetroStyle ModeButtonDescription = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle ModeButtonTimer = new MetroStyleDefault { TextColor = Color.yellow };
	public static readonly MetroStyle ShopProduct = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle CardPackDescription = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle ChestDescription = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle IAPData = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle IAPBonus = new MetroStyleDefault { TextColor = Color.green };
	public static readonly MetroStyle IAPPrice = new MetroStyleDefault();
	public static readonly MetroStyle GiftInboxRowTitle = new MetroStyleDefault();
	public static readonly MetroStyle GiftInboxRowMessage = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle GiftInboxTimestamp = new MetroStyleDefault { TextColor = Color.gray };
	public static readonly MetroStyle LeaderboardEntry = new MetroStyleDefault();
	public static readonly MetroStyle Number = new MetroStyleDefault { TextColor = Color.yellow };
	public static readonly MetroStyle Paragraph = new MetroStyleDefault { TextColor = Brown };
	public static readonly MetroStyle UnlockCharacter = new MetroStyleDefault { TextColor = Color.yellow };

	/// <summary>
	/// MetroStyleDefault.Apply tests only x against zero, then sets both components; for example,
	/// (2, 3) gives horizontal padding 2 and vertical padding 3.
	/// </summary>
	public Vector2 Padding = new Vector2(-1f, -1f);
	public MetroSlice9Texture Background;
	/// <summary>
	/// Read only when Background is null and the widget is a MetroButton; true then gives the
	/// shared Slice9Button texture.
	/// </summary>
	public bool ButtonBackground = true;
	public Color TextColor = Color.white;

	/// <summary>
	/// MetroWidget.SetStyle clears the widget's background before calling this, so an
	/// implementation sets a fresh background rather than keeping the old one.
	/// </summary>
	public abstract void Apply(MetroWidget widget);
}
