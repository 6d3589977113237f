/*
 * Maps each MenuSprite id to one shared MetroSpriteData object. Each object pairs the material
 * name "MenuSpriteMaterial" with a Rect region, so callers can ask for a menu sprite by id instead
 * of holding rect numbers themselves. Get is the only lookup path: it switches on the id and
 * returns the static field of the same name, or null for a value that has no case. The 187 enum
 * members, 187 switch cases and 187 fields must stay in step, because a member added without a
 * case quietly resolves to null. UnityEngine is imported for the Rect type that every field is
 * built with.
 */
using UnityEngine;

/// <summary>
/// Every member of this class is static, so it holds no per-instance state, and every reader of
/// these fields sees the same objects.
/// </summary>
public class MenuSpriteID {

	#region Enumerations
	
	/// <summary>
	/// Members take implicit values from 0 in declaration order, so BUCKS is 0, BLANKCARD is 6 and
	/// WOODCHESTOPEN is 186. Inserting or reordering a member renumbers every member after it,
	/// which matters to any code that keeps the id as an int rather than by name. Get matches on
	/// the value, so its behaviour follows the member, not the position.
	/// </summary>
	public enum MenuSprite{
		/// <summary>
		/// The first six members come ahead of the alphabetical run that starts at BLANKCARD. That
		/// grouping is only declaration order and changes nothing in the lookup.
		/// </summary>
		BUCKS,
		CLOCK,
		ICONPICKAXE,
		ICONTOWN,
		PM3LOGO,
		PAUSE,
		BLANKCARD,
		/// <summary>
		/// The crystal, plain icon and ICONPOWER groups do not hold the same set of names. CRYSTAL
		/// has PUPPY but no BOY, ICONPOWER has BOY but no PUPPY, and the plain ICON group has both.
		/// Code that forms a name from a prefix plus a character suffix can land on a value with no
		/// member.
		/// </summary>
		CRYSTALANCIENT,
		CRYSTALBROCK,
		CRYSTALBUNNYHUNTER,
		CRYSTALBUNNYPENNY,
		CRYSTALCUPID,
		CRYSTALDEMODAN,
		CRYSTALDROID,
		CRYSTALGIRL,
		CRYSTALGOBLIN,
		CRYSTALJANE,
		CRYSTALKNIGHTHUNTER,
		CRYSTALKNIGHTPENNY,
		CRYSTALMUMMY,
		CRYSTALPILGRIM,
		CRYSTALPUPPY,
		CRYSTALSANTA,
		CRYSTALSASSY,
		CRYSTALSWAN,
		CRYSTALVIKING,
		DIAMONDCHEST,
		DIAMONDCHESTOPEN,
		FACTORYARROW,
		GOLDCHEST,
		GOLDCHESTOPEN,
		HEADERGAMEOVER,
		HUDDEPTH,
		ICONACHIEVEMENTS,
		ICONADD,
		ICONANCIENT,
		/// <summary>
		/// The ICONANY members here and the ICONRANDOM members further down carry the same five
		/// suffixes. Each of the ten resolves to its own rect, and all ten are the card size used
		/// by BLANKCARD.
		/// </summary>
		ICONANYCOMMON,
		ICONANYLEGENDARY,
		ICONANYMYTHICAL,
		ICONANYRARE,
		ICONANYUNCOMMON,
		ICONARROW,
		ICONBACK,
		ICONBADGE,
		ICONBOY,
		ICONBRAZIL,
		ICONBROCK,
		ICONBUNNYHUNTER,
		ICONBUNNYPENNY,
		ICONBUY,
		ICONCHECKED,
		ICONCLOSE,
		ICONCREDITS,
		ICONCUPID,
		/// <summary>
		/// The tab icons come as DESELECTED/SELECTED pairs for deck, factory, more, museum, play,
		/// settings and shop. Each id in a pair has its own rect of equal size, so changing the
		/// shown state means swapping the id.
		/// </summary>
		ICONDECKDESELECTED,
		ICONDECKSELECTED,
		ICONDEMODAN,
		ICONDROID,
		ICONENGLISH,
		ICONFACEBOOK,
		ICONFACTORYADD,
		ICONFACTORYARTIFACT,
		ICONFACTORYDESELECTED,
		ICONFACTORYIDLE,
		ICONFACTORYNOTIFICATION,
		ICONFACTORYSELECTED,
		ICONFAIL,
		ICONFRENCH,
		ICONGAMECENTER,
		ICONGERMAN,
		ICONGIRL,
		ICONGOBLIN,
		ICONGOOGLEPLUS,
		/// <summary>
		/// The numbered invite-card ids run 1 through 6, with no member for 0 or 7. Any index
		/// outside that range cannot be turned into one of these ids.
		/// </summary>
		ICONINVITECARD1,
		ICONINVITECARD2,
		ICONINVITECARD3,
		ICONINVITECARD4,
		ICONINVITECARD5,
		ICONINVITECARD6,
		ICONITALIAN,
		ICONJANE,
		ICONKEY,
		ICONKNIGHTHUNTER,
		ICONKNIGHTPENNY,
		ICONLEADERBOARDDOWN,
		ICONLEADERBOARDEMPTYCHECKBOX,
		ICONLEADERBOARDGREENCHECKMARK,
		ICONLEADERBOARDGREENX,
		ICONLEADERBOARDREDCHECKMARK,
		ICONLEADERBOARDREDX,
		ICONLEADERBOARDUP,
		ICONLEADERBOARDS,
		ICONLOADINGWHEEL,
		ICONLOADOUTBLANKSLOT,
		ICONLOCK,
		ICONMOREDESELECTED,
		ICONMORESELECTED,
		ICONMUMMY,
		ICONMUSEUMDESELECTED,
		ICONMUSEUMSELECTED,
		ICONMUSICOFF,
		ICONMUSICON,
		ICONNEWRECORD,
		ICONNOTIFICATIONSOFF,
		ICONNOTIFICATIONSON,
		ICONPAUSE,
		ICONPAUSEARROW,
		ICONPAUSETAB,
		ICONPICKPRESTIGE,
		ICONPILGRIM,
		ICONPLAYDESELECTED,
		ICONPLAYSELECTED,
		/// <summary>
		/// Nineteen ICONPOWER ids follow, one per character name. Most of their rects share one
		/// column, and a few sit in a row beside it; see the fields.
		/// </summary>
		ICONPOWERANCIENT,
		ICONPOWERBOY,
		ICONPOWERBROCK,
		ICONPOWERBUNNYHUNTER,
		ICONPOWERBUNNYPENNY,
		ICONPOWERCUPID,
		ICONPOWERDEMODAN,
		ICONPOWERDROID,
		ICONPOWERGIRL,
		ICONPOWERGOBLIN,
		ICONPOWERJANE,
		ICONPOWERKNIGHTHUNTER,
		ICONPOWERKNIGHTPENNY,
		ICONPOWERMUMMY,
		ICONPOWERPILGRIM,
		ICONPOWERSANTA,
		ICONPOWERSASSY,
		ICONPOWERSWAN,
		ICONPOWERVIKING,
		ICONPUPPY,
		ICONRANDOMCOMMON,
		ICONRANDOMLEGENDARY,
		ICONRANDOMMYTHICAL,
		ICONRANDOMRARE,
		ICONRANDOMUNCOMMON,
		ICONRUBY,
		ICONSANTA,
		ICONSASSY,
		ICONSELL,
		ICONSETTINGSDESELECTED,
		ICONSETTINGSSELECTED,
		ICONSHARE,
		ICONSHOPDESELECTED,
		ICONSHOPSELECTED,
		ICONSOUNDSOFF,
		ICONSOUNDSON,
		ICONSPANISH,
		ICONSPEEDUP,
		ICONSWAN,
		ICONTIMERERROR,
		ICONUNCHECKED,
		ICONVIKING,
		IRONCHEST,
		IRONCHESTOPEN,
		LIFE,
		MAPLINEDASH,
		MENUITEMCATCHER,
		MENULINEBREAK,
		MENUPLAYERFRAME,
		MENUPLAYERMASK,
		MENUTABDESELECTED,
		MENUTABSELECTED,
		/// <summary>
		/// The language suffixes are not uniform. MISSIONFAILED, MISSIONSUCCESS and TAGNEWARTIFACT
		/// use ENG, while NEWRECORD uses EN, and each has FR. A name built by appending one fixed
		/// suffix would miss one of these groups.
		/// </summary>
		MISSIONFAILEDENG,
		MISSIONFAILEDFR,
		MISSIONSUCCESSENG,
		MISSIONSUCCESSFR,
		NEWHIGHSCOREPOPUP,
		NEWRECORDEN,
		NEWRECORDFR,
		POPUPWATCHVIDEO,
		RAINBOWCHEST,
		RAINBOWCHESTOPEN,
		RUBYREWARDS,
		SATCHELBAG,
		STARSBRONZE,
		/// <summary>
		/// The empty-star ids exist only for 1, 3 and 5. There is no STARSEMPTY2 or STARSEMPTY4.
		/// </summary>
		STARSEMPTY1,
		STARSEMPTY3,
		STARSEMPTY5,
		STARSGOLD,
		STARSSILVER,
		TAGNEWARTIFACTENG,
		TAGNEWARTIFACTFR,
		VIDEOREWARD,
		WOODCHEST,
		WOODCHESTOPEN
	}
	#endregion


	/// <summary>
	/// Returns whatever the matching public static field holds at the time of the call; it creates
	/// nothing. Repeated calls for one id therefore return the same instance, unless some code has
	/// assigned that field in between. For example, Get(MenuSprite.CLOCK) returns the CLOCK field,
	/// whose rect begins at x 0.4267578, y 0.5253906.
	/// </summary>
	public static MetroSpriteData Get(MenuSprite id) {

		// Each case returns the field whose name equals the enum member's name. A member renamed
		// in only one of the three places breaks the build or the mapping, so rename the enum
		// member, its case and its field together.
		switch(id) {
		case MenuSprite.BUCKS:
			return BUCKS;
		case MenuSprite.CLOCK:
			return CLOCK;
		case MenuSprite.ICONPICKAXE:
			return ICONPICKAXE;
		case MenuSprite.ICONTOWN:
			return ICONTOWN;
		case MenuSprite.PM3LOGO:
			return PM3LOGO;
		case MenuSprite.PAUSE:
			return PAUSE;
		case MenuSprite.BLANKCARD:
			return BLANKCARD;
		case MenuSprite.CRYSTALANCIENT:
			return CRYSTALANCIENT;
		case MenuSprite.CRYSTALBROCK:
			return CRYSTALBROCK;
		case MenuSprite.CRYSTALBUNNYHUNTER:
			return CRYSTALBUNNYHUNTER;
		case MenuSprite.CRYSTALBUNNYPENNY:
			return CRYSTALBUNNYPENNY;
		case MenuSprite.CRYSTALCUPID:
			return CRYSTALCUPID;
		case MenuSprite.CRYSTALDEMODAN:
			return CRYSTALDEMODAN;
		case MenuSprite.CRYSTALDROID:
			return CRYSTALDROID;
		case MenuSprite.CRYSTALGIRL:
			return CRYSTALGIRL;
		case MenuSprite.CRYSTALGOBLIN:
			return CRYSTALGOBLIN;
		case MenuSprite.CRYSTALJANE:
			return CRYSTALJANE;
		case MenuSprite.CRYSTALKNIGHTHUNTER:
			return CRYSTALKNIGHTHUNTER;
		case MenuSprite.CRYSTALKNIGHTPENNY:
			return CRYSTALKNIGHTPENNY;
		case MenuSprite.CRYSTALMUMMY:
			return CRYSTALMUMMY;
		case MenuSprite.CRYSTALPILGRIM:
			return CRYSTALPILGRIM;
		case MenuSprite.CRYSTALPUPPY:
			return CRYSTALPUPPY;
		case MenuSprite.CRYSTALSANTA:
			return CRYSTALSANTA;
		case MenuSprite.CRYSTALSASSY:
			return CRYSTALSASSY;
		case MenuSprite.CRYSTALSWAN:
			return CRYSTALSWAN;
		case MenuSprite.CRYSTALVIKING:
			return CRYSTALVIKING;
		case MenuSprite.DIAMONDCHEST:
			return DIAMONDCHEST;
		case MenuSprite.DIAMONDCHESTOPEN:
			return DIAMONDCHESTOPEN;
		case MenuSprite.FACTORYARROW:
			return FACTORYARROW;
		case MenuSprite.GOLDCHEST:
			return GOLDCHEST;
		case MenuSprite.GOLDCHESTOPEN:
			return GOLDCHESTOPEN;
		case MenuSprite.HEADERGAMEOVER:
			return HEADERGAMEOVER;
		case MenuSprite.HUDDEPTH:
			return HUDDEPTH;
		case MenuSprite.ICONACHIEVEMENTS:
			return ICONACHIEVEMENTS;
		case MenuSprite.ICONADD:
			return ICONADD;
		case MenuSprite.ICONANCIENT:
			return ICONANCIENT;
		case MenuSprite.ICONANYCOMMON:
			return ICONANYCOMMON;
		case MenuSprite.ICONANYLEGENDARY:
			return ICONANYLEGENDARY;
		case MenuSprite.ICONANYMYTHICAL:
			return ICONANYMYTHICAL;
		case MenuSprite.ICONANYRARE:
			return ICONANYRARE;
		case MenuSprite.ICONANYUNCOMMON:
			return ICONANYUNCOMMON;
		case MenuSprite.ICONARROW:
			return ICONARROW;
		case MenuSprite.ICONBACK:
			return ICONBACK;
		case MenuSprite.ICONBADGE:
			return ICONBADGE;
		case MenuSprite.ICONBOY:
			return ICONBOY;
		case MenuSprite.ICONBRAZIL:
			return ICONBRAZIL;
		case MenuSprite.ICONBROCK:
			return ICONBROCK;
		case MenuSprite.ICONBUNNYHUNTER:
			return ICONBUNNYHUNTER;
		case MenuSprite.ICONBUNNYPENNY:
			return ICONBUNNYPENNY;
		case MenuSprite.ICONBUY:
			return ICONBUY;
		case MenuSprite.ICONCHECKED:
			return ICONCHECKED;
		case MenuSprite.ICONCLOSE:
			return ICONCLOSE;
		case MenuSprite.ICONCREDITS:
			return ICONCREDITS;
		case MenuSprite.ICONCUPID:
			return ICONCUPID;
		case MenuSprite.ICONDECKDESELECTED:
			return ICONDECKDESELECTED;
		case MenuSprite.ICONDECKSELECTED:
			return ICONDECKSELECTED;
		case MenuSprite.ICONDEMODAN:
			return ICONDEMODAN;
		case MenuSprite.ICONDROID:
			return ICONDROID;
		case MenuSprite.ICONENGLISH:
			return ICONENGLISH;
		case MenuSprite.ICONFACEBOOK:
			return ICONFACEBOOK;
		case MenuSprite.ICONFACTORYADD:
			return ICONFACTORYADD;
		case MenuSprite.ICONFACTORYARTIFACT:
			return ICONFACTORYARTIFACT;
		case MenuSprite.ICONFACTORYDESELECTED:
			return ICONFACTORYDESELECTED;
		case MenuSprite.ICONFACTORYIDLE:
			return ICONFACTORYIDLE;
		case MenuSprite.ICONFACTORYNOTIFICATION:
			return ICONFACTORYNOTIFICATION;
		case MenuSprite.ICONFACTORYSELECTED:
			return ICONFACTORYSELECTED;
		case MenuSprite.ICONFAIL:
			return ICONFAIL;
		case MenuSprite.ICONFRENCH:
			return ICONFRENCH;
		case MenuSprite.ICONGAMECENTER:
			return ICONGAMECENTER;
		case MenuSprite.ICONGERMAN:
			return ICONGERMAN;
		case MenuSprite.ICONGIRL:
			return ICONGIRL;
		case MenuSprite.ICONGOBLIN:
			return ICONGOBLIN;
		case MenuSprite.ICONGOOGLEPLUS:
			return ICONGOOGLEPLUS;
		case MenuSprite.ICONINVITECARD1:
			return ICONINVITECARD1;
		case MenuSprite.ICONINVITECARD2:
			return ICONINVITECARD2;
		case MenuSprite.ICONINVITECARD3:
			return ICONINVITECARD3;
		case MenuSprite.ICONINVITECARD4:
			return ICONINVITECARD4;
		case MenuSprite.ICONINVITECARD5:
			return ICONINVITECARD5;
		case MenuSprite.ICONINVITECARD6:
			return ICONINVITECARD6;
		case MenuSprite.ICONITALIAN:
			return ICONITALIAN;
		case MenuSprite.ICONJANE:
			return ICONJANE;
		case MenuSprite.ICONKEY:
			return ICONKEY;
		case MenuSprite.ICONKNIGHTHUNTER:
			return ICONKNIGHTHUNTER;
		case MenuSprite.ICONKNIGHTPENNY:
			return ICONKNIGHTPENNY;
		case MenuSprite.ICONLEADERBOARDDOWN:
			return ICONLEADERBOARDDOWN;
		case MenuSprite.ICONLEADERBOARDEMPTYCHECKBOX:
			return ICONLEADERBOARDEMPTYCHECKBOX;
		case MenuSprite.ICONLEADERBOARDGREENCHECKMARK:
			return ICONLEADERBOARDGREENCHECKMARK;
		case MenuSprite.ICONLEADERBOARDGREENX:
			return ICONLEADERBOARDGREENX;
		case MenuSprite.ICONLEADERBOARDREDCHECKMARK:
			return ICONLEADERBOARDREDCHECKMARK;
		case MenuSprite.ICONLEADERBOARDREDX:
			return ICONLEADERBOARDREDX;
		case MenuSprite.ICONLEADERBOARDUP:
			return ICONLEADERBOARDUP;
		case MenuSprite.ICONLEADERBOARDS:
			return ICONLEADERBOARDS;
		case MenuSprite.ICONLOADINGWHEEL:
			return ICONLOADINGWHEEL;
		case MenuSprite.ICONLOADOUTBLANKSLOT:
			return ICONLOADOUTBLANKSLOT;
		case MenuSprite.ICONLOCK:
			return ICONLOCK;
		case MenuSprite.ICONMOREDESELECTED:
			return ICONMOREDESELECTED;
		case MenuSprite.ICONMORESELECTED:
			return ICONMORESELECTED;
		case MenuSprite.ICONMUMMY:
			return ICONMUMMY;
		case MenuSprite.ICONMUSEUMDESELECTED:
			return ICONMUSEUMDESELECTED;
		case MenuSprite.ICONMUSEUMSELECTED:
			return ICONMUSEUMSELECTED;
		case MenuSprite.ICONMUSICOFF:
			return ICONMUSICOFF;
		case MenuSprite.ICONMUSICON:
			return ICONMUSICON;
		case MenuSprite.ICONNEWRECORD:
			return ICONNEWRECORD;
		case MenuSprite.ICONNOTIFICATIONSOFF:
			return ICONNOTIFICATIONSOFF;
		case MenuSprite.ICONNOTIFICATIONSON:
			return ICONNOTIFICATIONSON;
		case MenuSprite.ICONPAUSE:
			return ICONPAUSE;
		case MenuSprite.ICONPAUSEARROW:
			return ICONPAUSEARROW;
		case MenuSprite.ICONPAUSETAB:
			return ICONPAUSETAB;
		case MenuSprite.ICONPICKPRESTIGE:
			return ICONPICKPRESTIGE;
		case MenuSprite.ICONPILGRIM:
			return ICONPILGRIM;
		case MenuSprite.ICONPLAYDESELECTED:
			return ICONPLAYDESELECTED;
		case MenuSprite.ICONPLAYSELECTED:
			return ICONPLAYSELECTED;
		case MenuSprite.ICONPOWERANCIENT:
			return ICONPOWERANCIENT;
		case MenuSprite.ICONPOWERBOY:
			return ICONPOWERBOY;
		case MenuSprite.ICONPOWERBROCK:
			return ICONPOWERBROCK;
		case MenuSprite.ICONPOWERBUNNYHUNTER:
			return ICONPOWERBUNNYHUNTER;
		case MenuSprite.ICONPOWERBUNNYPENNY:
			return ICONPOWERBUNNYPENNY;
		case MenuSprite.ICONPOWERCUPID:
			return ICONPOWERCUPID;
		case MenuSprite.ICONPOWERDEMODAN:
			return ICONPOWERDEMODAN;
		case MenuSprite.ICONPOWERDROID:
			return ICONPOWERDROID;
		case MenuSprite.ICONPOWERGIRL:
			return ICONPOWERGIRL;
		case MenuSprite.ICONPOWERGOBLIN:
			return ICONPOWERGOBLIN;
		case MenuSprite.ICONPOWERJANE:
			return ICONPOWERJANE;
		case MenuSprite.ICONPOWERKNIGHTHUNTER:
			return ICONPOWERKNIGHTHUNTER;
		case MenuSprite.ICONPOWERKNIGHTPENNY:
			return ICONPOWERKNIGHTPENNY;
		case MenuSprite.ICONPOWERMUMMY:
			return ICONPOWERMUMMY;
		case MenuSprite.ICONPOWERPILGRIM:
			return ICONPOWERPILGRIM;
		case MenuSprite.ICONPOWERSANTA:
			return ICONPOWERSANTA;
		case MenuSprite.ICONPOWERSASSY:
			return ICONPOWERSASSY;
		case MenuSprite.ICONPOWERSWAN:
			return ICONPOWERSWAN;
		case MenuSprite.ICONPOWERVIKING:
			return ICONPOWERVIKING;
		case MenuSprite.ICONPUPPY:
			return ICONPUPPY;
		case MenuSprite.ICONRANDOMCOMMON:
			return ICONRANDOMCOMMON;
		case MenuSprite.ICONRANDOMLEGENDARY:
			return ICONRANDOMLEGENDARY;
		case MenuSprite.ICONRANDOMMYTHICAL:
			return ICONRANDOMMYTHICAL;
		case MenuSprite.ICONRANDOMRARE:
			return ICONRANDOMRARE;
		case MenuSprite.ICONRANDOMUNCOMMON:
			return ICONRANDOMUNCOMMON;
		case MenuSprite.ICONRUBY:
			return ICONRUBY;
		case MenuSprite.ICONSANTA:
			return ICONSANTA;
		case MenuSprite.ICONSASSY:
			return ICONSASSY;
		case MenuSprite.ICONSELL:
			return ICONSELL;
		case MenuSprite.ICONSETTINGSDESELECTED:
			return ICONSETTINGSDESELECTED;
		case MenuSprite.ICONSETTINGSSELECTED:
			return ICONSETTINGSSELECTED;
		case MenuSprite.ICONSHARE:
			return ICONSHARE;
		case MenuSprite.ICONSHOPDESELECTED:
			return ICONSHOPDESELECTED;
		case MenuSprite.ICONSHOPSELECTED:
			return ICONSHOPSELECTED;
		case MenuSprite.ICONSOUNDSOFF:
			return ICONSOUNDSOFF;
		case MenuSprite.ICONSOUNDSON:
			return ICONSOUNDSON;
		case MenuSprite.ICONSPANISH:
			return ICONSPANISH;
		case MenuSprite.ICONSPEEDUP:
			return ICONSPEEDUP;
		case MenuSprite.ICONSWAN:
			return ICONSWAN;
		case MenuSprite.ICONTIMERERROR:
			return ICONTIMERERROR;
		case MenuSprite.ICONUNCHECKED:
			return ICONUNCHECKED;
		case MenuSprite.ICONVIKING:
			return ICONVIKING;
		case MenuSprite.IRONCHEST:
			return IRONCHEST;
		case MenuSprite.IRONCHESTOPEN:
			return IRONCHESTOPEN;
		case MenuSprite.LIFE:
			return LIFE;
		case MenuSprite.MAPLINEDASH:
			return MAPLINEDASH;
		case MenuSprite.MENUITEMCATCHER:
			return MENUITEMCATCHER;
		case MenuSprite.MENULINEBREAK:
			return MENULINEBREAK;
		case MenuSprite.MENUPLAYERFRAME:
			return MENUPLAYERFRAME;
		case MenuSprite.MENUPLAYERMASK:
			return MENUPLAYERMASK;
		case MenuSprite.MENUTABDESELECTED:
			return MENUTABDESELECTED;
		case MenuSprite.MENUTABSELECTED:
			return MENUTABSELECTED;
		case MenuSprite.MISSIONFAILEDENG:
			return MISSIONFAILEDENG;
		case MenuSprite.MISSIONFAILEDFR:
			return MISSIONFAILEDFR;
		case MenuSprite.MISSIONSUCCESSENG:
			return MISSIONSUCCESSENG;
		case MenuSprite.MISSIONSUCCESSFR:
			return MISSIONSUCCESSFR;
		case MenuSprite.NEWHIGHSCOREPOPUP:
			return NEWHIGHSCOREPOPUP;
		case MenuSprite.NEWRECORDEN:
			return NEWRECORDEN;
		case MenuSprite.NEWRECORDFR:
			return NEWRECORDFR;
		case MenuSprite.POPUPWATCHVIDEO:
			return POPUPWATCHVIDEO;
		case MenuSprite.RAINBOWCHEST:
			return RAINBOWCHEST;
		case MenuSprite.RAINBOWCHESTOPEN:
			return RAINBOWCHESTOPEN;
		case MenuSprite.RUBYREWARDS:
			return RUBYREWARDS;
		case MenuSprite.SATCHELBAG:
			return SATCHELBAG;
		case MenuSprite.STARSBRONZE:
			return STARSBRONZE;
		case MenuSprite.STARSEMPTY1:
			return STARSEMPTY1;
		case MenuSprite.STARSEMPTY3:
			return STARSEMPTY3;
		case MenuSprite.STARSEMPTY5:
			return STARSEMPTY5;
		case MenuSprite.STARSGOLD:
			return STARSGOLD;
		case MenuSprite.STARSSILVER:
			return STARSSILVER;
		case MenuSprite.TAGNEWARTIFACTENG:
			return TAGNEWARTIFACTENG;
		case MenuSprite.TAGNEWARTIFACTFR:
			return TAGNEWARTIFACTFR;
		case MenuSprite.VIDEOREWARD:
			return VIDEOREWARD;
		case MenuSprite.WOODCHEST:
			return WOODCHEST;
		case MenuSprite.WOODCHESTOPEN:
			return WOODCHESTOPEN;
		// Reached only by an int cast to MenuSprite that matches no declared member, such as
		// (MenuSprite)187 or (MenuSprite)(-1). Every one of the 187 declared members has a case
		// above.
		default:
			// Callers get null rather than an exception, so they must check the result before
			// using it. A null dereference later on is the first sign that an id is unmapped.
			return null;
		}
	}
//BEGIN GENERATED ID BLOCK
	public static MetroSpriteData BUCKS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5698242f,0.2133789f,0.05419922f,0.03710938f), 2, 1);
	/// <summary>
	/// Every field in this block passes the same material string and the same trailing 2 and 1;
	/// only the Rect differs. Rect takes x, y, width and height, and every value here lies between
	/// 0 and 1. The fields are public and not readonly, so an assignment anywhere replaces what Get
	/// returns for that id.
	/// </summary>
	public static MetroSpriteData CLOCK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.5253906f,0.03417969f,0.03417969f), 2, 1);
	/// <summary>
	/// ICONPICKAXE, ICONFACEBOOK and ICONGOOGLEPLUS share x 0.9692383. GOOGLEPLUS spans y 0 to
	/// 0.03076172, FACEBOOK starts 0.0009766 higher at 0.03173828 and ends at 0.0625, and PICKAXE
	/// starts at 0.06347656. That 0.0009766 gap between neighbours recurs throughout this block.
	/// </summary>
	public static MetroSpriteData ICONPICKAXE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9692383f,0.06347656f,0.02636719f,0.03173828f), 2, 1);
	/// <summary>
	/// ICONTOWN is a 0.04882813 square at y 0.4755859. Its top edge plus the usual 0.0009766 gap is
	/// 0.5253906, which is exactly where CLOCK starts in the same x 0.4267578 column.
	/// </summary>
	public static MetroSpriteData ICONTOWN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.4755859f,0.04882813f,0.04882813f), 2, 1);
	/// <summary>
	/// PM3LOGO sits in a row at y 0.1791992 that runs across the whole width, with each rect
	/// starting 0.0009766 after the previous one ends. For example, MISSIONFAILEDENG ends at
	/// 0.1972656 + 0.109375 = 0.3066406, and PM3LOGO starts at 0.3076172.
	/// </summary>
	public static MetroSpriteData PM3LOGO = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3076172f,0.1791992f,0.109375f,0.06982422f), 2, 1);
	/// <summary>
	/// PAUSE and ICONPAUSE are different rects of different size: a 0.04394531 square versus
	/// 0.015625 × 0.01757813. The two ids are not interchangeable.
	/// </summary>
	public static MetroSpriteData PAUSE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5410156f,0.4267578f,0.04394531f,0.04394531f), 2, 1);
	/// <summary>
	/// BLANKCARD sits in a row of 0.06933594 × 0.078125 cards at y 0.3334961, each 0.0703125 to the
	/// right of the last. From x 0.4267578 the order is ANYUNCOMMON, RANDOMRARE, BLANKCARD,
	/// ANYCOMMON, ANYLEGENDARY, ANYMYTHICAL, RANDOMUNCOMMON, ANYRARE. The last card ends at
	/// 0.9189453 + 0.06933594 = 0.9882812.
	/// </summary>
	public static MetroSpriteData BLANKCARD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5673828f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	/// <summary>
	/// Most crystal rects are 0.09765625 squares, placed 0.0986328 apart, which is their size plus
	/// the usual gap. In the x 0.09863281 column, ANCIENT (0.6723633), BROCK (0.5737305), CUPID,
	/// DEMODAN, DROID and GIRL (0.1791992) step down by that amount.
	/// </summary>
	public static MetroSpriteData CRYSTALANCIENT = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.6723633f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALBROCK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.5737305f,0.09765625f,0.09765625f), 2, 1);
	/// <summary>
	/// The two bunny crystals are smaller than the other crystals, at 0.0625 square, and share the
	/// x 0.3564453 column. BUNNYPENNY starts at 0.5708008 + 0.0625 + 0.0009766 = 0.6342773, and
	/// ICONRUBY, also 0.0625, follows at 0.6977539.
	/// </summary>
	public static MetroSpriteData CRYSTALBUNNYHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.5708008f,0.0625f,0.0625f), 2, 1);
	public static MetroSpriteData CRYSTALBUNNYPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.6342773f,0.0625f,0.0625f), 2, 1);
	public static MetroSpriteData CRYSTALCUPID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.4750977f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALDEMODAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.3764648f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALDROID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.277832f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALGIRL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.1791992f,0.09765625f,0.09765625f), 2, 1);
	/// <summary>
	/// The x 0 column holds eight crystals from SANTA at y 0.1791992 up to GOBLIN: 0.1791992 + 7 ×
	/// 0.0986328 = 0.8696289. GOBLIN's top edge, 0.9672852, is followed by HUDDEPTH at 0.9682617.
	/// </summary>
	public static MetroSpriteData CRYSTALGOBLIN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.8696289f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALJANE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.7709961f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALKNIGHTHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.6723633f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALKNIGHTPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.5737305f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALMUMMY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.4750977f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALPILGRIM = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.3764648f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALPUPPY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.277832f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALSANTA = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.1791992f,0.09765625f,0.09765625f), 2, 1);
	/// <summary>
	/// SASSY, SWAN and VIKING sit along y 0 and step left by 0.0986328. VIKING's x of 0.6733398 is
	/// RUBYREWARDS' right edge (0.5581055 + 0.1142578 = 0.6723633) plus the gap.
	/// </summary>
	public static MetroSpriteData CRYSTALSASSY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8706055f,0f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALSWAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7719727f,0f,0.09765625f,0.09765625f), 2, 1);
	public static MetroSpriteData CRYSTALVIKING = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6733398f,0f,0.09765625f,0.09765625f), 2, 1);
	/// <summary>
	/// The chest pairs share x 0.2773438 and a 0.078125 square, stacked 0.0791016 apart.
	/// DIAMONDCHEST is at 0.3334961, its open form at 0.4125977, and then come GOLD, GOLDOPEN, IRON
	/// and IRONOPEN in that order.
	/// </summary>
	public static MetroSpriteData DIAMONDCHEST = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.3334961f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData DIAMONDCHESTOPEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.4125977f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData FACTORYARROW = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4296875f,0.1381836f,0.07763672f,0.03710938f), 2, 1);
	public static MetroSpriteData GOLDCHEST = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.4916992f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData GOLDCHESTOPEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.5708008f,0.078125f,0.078125f), 2, 1);
	/// <summary>
	/// HEADERGAMEOVER ends at 0.206543 + 0.1889648 = 0.3955078. ICONLOCK starts at 0.3964844 on the
	/// same y 0.1206055.
	/// </summary>
	public static MetroSpriteData HEADERGAMEOVER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.206543f,0.1206055f,0.1889648f,0.03857422f), 2, 1);
	/// <summary>
	/// HUDDEPTH is the rect nearest the top edge: 0.9682617 + 0.03076172 = 0.9990234, which stays
	/// within 1.
	/// </summary>
	public static MetroSpriteData HUDDEPTH = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0.9682617f,0.08056641f,0.03076172f), 2, 1);
	public static MetroSpriteData ICONACHIEVEMENTS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.7973633f,0.03271484f,0.03076172f), 2, 1);
	public static MetroSpriteData ICONADD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9326172f,0.4755859f,0.01953125f,0.01953125f), 2, 1);
	/// <summary>
	/// The plain character icons are 0.07910156 squares. Along y 0.253418 they step by 0.0800781
	/// from PILGRIM at 0.1972656 through SASSY, VIKING, SWAN, GIRL, GOBLIN and BOY to ANCIENT at
	/// 0.7578125. ANCIENT ends at 0.8369141, next to WOODCHESTOPEN.
	/// </summary>
	public static MetroSpriteData ICONANCIENT = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7578125f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONANYCOMMON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6376953f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONANYLEGENDARY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7080078f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONANYMYTHICAL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7783203f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONANYRARE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9189453f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONANYUNCOMMON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	/// <summary>
	/// ICONARROW is not square: it is 0.08789063 wide and 0.09814453 tall. It matches neither the
	/// crystal nor the character icon size.
	/// </summary>
	public static MetroSpriteData ICONARROW = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.7709961f,0.08789063f,0.09814453f), 2, 1);
	/// <summary>
	/// A row at y 0.1601563 chains small rects with the same 0.0009766 gap. MAPLINEDASH ends at
	/// 0.2729492, then come ICONBACK at 0.2739258, ICONPAUSE at 0.2944336, ICONPAUSEARROW at
	/// 0.3110352, and the first invite card at 0.3271484.
	/// </summary>
	public static MetroSpriteData ICONBACK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2739258f,0.1601563f,0.01953125f,0.01757813f), 2, 1);
	public static MetroSpriteData ICONBADGE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6181641f,0.5024414f,0.01855469f,0.01855469f), 2, 1);
	public static MetroSpriteData ICONBOY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6777344f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONBRAZIL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.6972656f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONBROCK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7719727f,0.09863281f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONBUNNYHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.8701172f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONBUNNYPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.4135742f,0.07910156f,0.07910156f), 2, 1);
	/// <summary>
	/// ICONBUY closes the y 0.1791992 row and ends at 0.956543 + 0.04345703 = 0.9999999. STARSGOLD
	/// sits directly above it in the same column: 0.1791992 + 0.046875 + 0.0009766 = 0.2270508.
	/// </summary>
	public static MetroSpriteData ICONBUY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.956543f,0.1791992f,0.04345703f,0.046875f), 2, 1);
	/// <summary>
	/// ICONCHECKED and ICONUNCHECKED have the same 0.05859375 × 0.04785156 size, so swapping one id
	/// for the other keeps the drawn area.
	/// </summary>
	public static MetroSpriteData ICONCHECKED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.9365234f,0.05859375f,0.04785156f), 2, 1);
	public static MetroSpriteData ICONCLOSE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3334961f,0.9663086f,0.02197266f,0.02197266f), 2, 1);
	public static MetroSpriteData ICONCREDITS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9130859f,0.4755859f,0.01855469f,0.02392578f), 2, 1);
	public static MetroSpriteData ICONCUPID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.5737305f,0.07910156f,0.07910156f), 2, 1);
	/// <summary>
	/// The tab icons are all 0.03515625 × 0.02587891. Along y 0.4755859 they step by 0.0361328 from
	/// ICONFACTORYSELECTED at 0.4765625 to ICONDECKDESELECTED at 0.6933594. The play, settings,
	/// shop and museum-selected rects are placed elsewhere.
	/// </summary>
	public static MetroSpriteData ICONDECKDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6933594f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONDECKSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6572266f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONDEMODAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.7338867f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONDROID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.8139648f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONENGLISH = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.6630859f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONFACEBOOK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9692383f,0.03173828f,0.03076172f,0.03076172f), 2, 1);
	/// <summary>
	/// ICONFACTORYADD and ICONFACTORYIDLE share the 0.05517578 × 0.03369141 size, while the other
	/// factory ids each use different dimensions.
	/// </summary>
	public static MetroSpriteData ICONFACTORYADD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.9663086f,0.05517578f,0.03369141f), 2, 1);
	public static MetroSpriteData ICONFACTORYARTIFACT = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8295898f,0.1791992f,0.0625f,0.0625f), 2, 1);
	public static MetroSpriteData ICONFACTORYDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5488281f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONFACTORYIDLE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5859375f,0.4267578f,0.05517578f,0.03369141f), 2, 1);
	public static MetroSpriteData ICONFACTORYNOTIFICATION = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.8291016f,0.03515625f,0.02832031f), 2, 1);
	public static MetroSpriteData ICONFACTORYSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONFAIL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5058594f,0.5307617f,0.02539063f,0.02832031f), 2, 1);
	/// <summary>
	/// The six language flags are 0.03320313 squares in the x 0.4267578 column, each 0.0341797
	/// above the last: FRENCH at 0.5605469, then GERMAN, SPANISH, ENGLISH, BRAZIL and ITALIAN at
	/// 0.7314453. FRENCH starts just above CLOCK's top edge of 0.5595703.
	/// </summary>
	public static MetroSpriteData ICONFRENCH = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.5605469f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONGAMECENTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.5024414f,0.02832031f,0.02832031f), 2, 1);
	public static MetroSpriteData ICONGERMAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.5947266f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONGIRL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5175781f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONGOBLIN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5976563f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONGOOGLEPLUS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9692383f,0f,0.03076172f,0.03076172f), 2, 1);
	/// <summary>
	/// The invite cards are all 0.01513672 × 0.01708984. Cards 1 to 4 step right by 0.0161133 on y
	/// 0.1601563. Cards 5 and 6 are stacked instead, at x 0.753418, y 0.1230469 and 0.1411133.
	/// </summary>
	public static MetroSpriteData ICONINVITECARD1 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3271484f,0.1601563f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONINVITECARD2 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3432617f,0.1601563f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONINVITECARD3 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.359375f,0.1601563f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONINVITECARD4 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3754883f,0.1601563f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONINVITECARD5 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.753418f,0.1230469f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONINVITECARD6 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.753418f,0.1411133f,0.01513672f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONITALIAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.7314453f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONJANE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.6538086f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONKEY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8930664f,0.1791992f,0.0625f,0.0625f), 2, 1);
	public static MetroSpriteData ICONKNIGHTHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.4936523f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONKNIGHTPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.3334961f,0.07910156f,0.07910156f), 2, 1);
	/// <summary>
	/// The leaderboard marks use two sizes. DOWN, UP, EMPTYCHECKBOX and GREENCHECKMARK are
	/// 0.01464844 × 0.01708984, while GREENX and both red marks are 0.01074219 × 0.01269531. Mixing
	/// them in one layout gives unequal boxes.
	/// </summary>
	public static MetroSpriteData ICONLEADERBOARDDOWN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.753418f,0.1591797f,0.01464844f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDEMPTYCHECKBOX = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8520508f,0.09863281f,0.01464844f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDGREENCHECKMARK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8520508f,0.1166992f,0.01464844f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDGREENX = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8520508f,0.152832f,0.01074219f,0.01269531f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDREDCHECKMARK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9887695f,0.1123047f,0.01074219f,0.01269531f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDREDX = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9887695f,0.09863281f,0.01074219f,0.01269531f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDUP = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8520508f,0.1347656f,0.01464844f,0.01708984f), 2, 1);
	public static MetroSpriteData ICONLEADERBOARDS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.765625f,0.03515625f,0.03076172f), 2, 1);
	public static MetroSpriteData ICONLOADINGWHEEL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7275391f,0.4267578f,0.0390625f,0.0390625f), 2, 1);
	public static MetroSpriteData ICONLOADOUTBLANKSLOT = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6933594f,0.4267578f,0.03320313f,0.04638672f), 2, 1);
	public static MetroSpriteData ICONLOCK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3964844f,0.1206055f,0.03125f,0.03125f), 2, 1);
	public static MetroSpriteData ICONMOREDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6210938f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONMORESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5849609f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONMUMMY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6733398f,0.09863281f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONMUSEUMDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5126953f,0.4755859f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONMUSEUMSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.9658203f,0.03515625f,0.02587891f), 2, 1);
	/// <summary>
	/// The sound and music toggles are 0.03710938 squares on y 0.4267578, in x order SOUNDSOFF,
	/// SOUNDSON, MUSICON, MUSICOFF. The two notification toggles come next at 0.03564453 square and
	/// end at 0.956543 + 0.03564453 = 0.9921875.
	/// </summary>
	public static MetroSpriteData ICONMUSICOFF = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8818359f,0.4267578f,0.03710938f,0.03710938f), 2, 1);
	public static MetroSpriteData ICONMUSICON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.84375f,0.4267578f,0.03710938f,0.03710938f), 2, 1);
	public static MetroSpriteData ICONNEWRECORD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4863281f,0.4267578f,0.05371094f,0.04736328f), 2, 1);
	public static MetroSpriteData ICONNOTIFICATIONSOFF = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9199219f,0.4267578f,0.03564453f,0.03564453f), 2, 1);
	public static MetroSpriteData ICONNOTIFICATIONSON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.956543f,0.4267578f,0.03564453f,0.03564453f), 2, 1);
	public static MetroSpriteData ICONPAUSE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2944336f,0.1601563f,0.015625f,0.01757813f), 2, 1);
	public static MetroSpriteData ICONPAUSEARROW = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3110352f,0.1601563f,0.01513672f,0.01806641f), 2, 1);
	public static MetroSpriteData ICONPAUSETAB = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6420898f,0.4267578f,0.05029297f,0.03222656f), 2, 1);
	public static MetroSpriteData ICONPICKPRESTIGE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.7612305f,0.06835938f,0.0546875f), 2, 1);
	public static MetroSpriteData ICONPILGRIM = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONPLAYDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.9741211f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONPLAYSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.9389648f,0.03515625f,0.02587891f), 2, 1);
	/// <summary>
	/// The ICONPOWER rects mostly share x 0.4765625 and step up by 0.0283203. They are 0.02734375
	/// squares, except BROCK, JANE, PILGRIM, SANTA, SASSY and VIKING, which are 0.02783203 wide.
	/// </summary>
	public static MetroSpriteData ICONPOWERANCIENT = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.7016602f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERBOY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.7299805f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERBROCK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.6733398f,0.02783203f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERBUNNYHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.7583008f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERBUNNYPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.7866211f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERCUPID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.8149414f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERDEMODAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.8432617f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERDROID = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.871582f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERGIRL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.8999023f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERGOBLIN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.9282227f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERJANE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.5317383f,0.02783203f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERKNIGHTHUNTER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.956543f,0.02734375f,0.02734375f), 2, 1);
	/// <summary>
	/// KNIGHTPENNY, MUMMY and SWAN leave the power column and run along y 0.5024414 at x 0.5058594,
	/// 0.5341797 and 0.5625.
	/// </summary>
	public static MetroSpriteData ICONPOWERKNIGHTPENNY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5058594f,0.5024414f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERMUMMY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5341797f,0.5024414f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERPILGRIM = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.5600586f,0.02783203f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERSANTA = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.5883789f,0.02783203f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERSASSY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.6166992f,0.02783203f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERSWAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5625f,0.5024414f,0.02734375f,0.02734375f), 2, 1);
	public static MetroSpriteData ICONPOWERVIKING = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4765625f,0.6450195f,0.02783203f,0.02734375f), 2, 1);
	/// <summary>
	/// ICONPUPPY continues that row at 0.5625 + 0.02734375 + 0.0009766 = 0.5908203. It is
	/// 0.02636719 square, smaller than the power icons beside it.
	/// </summary>
	public static MetroSpriteData ICONPUPPY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5908203f,0.5024414f,0.02636719f,0.02636719f), 2, 1);
	/// <summary>
	/// The x 0.3564453 column holds three random cards: MYTHICAL at 0.3334961, COMMON at 0.4125977
	/// and LEGENDARY at 0.4916992. RANDOMRARE and RANDOMUNCOMMON sit in the y 0.3334961 card row
	/// instead.
	/// </summary>
	public static MetroSpriteData ICONRANDOMCOMMON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.4125977f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONRANDOMLEGENDARY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.4916992f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONRANDOMMYTHICAL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONRANDOMRARE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4970703f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONRANDOMUNCOMMON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8486328f,0.3334961f,0.06933594f,0.078125f), 2, 1);
	public static MetroSpriteData ICONRUBY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.6977539f,0.0625f,0.0625f), 2, 1);
	public static MetroSpriteData ICONSANTA = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.894043f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONSASSY = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONSELL = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5083008f,0.1381836f,0.04736328f,0.03417969f), 2, 1);
	public static MetroSpriteData ICONSETTINGSDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2333984f,0.9741211f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONSETTINGSSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.8583984f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONSHARE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3964844f,0.152832f,0.02734375f,0.02490234f), 2, 1);
	public static MetroSpriteData ICONSHOPDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.8852539f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONSHOPSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.9121094f,0.03515625f,0.02587891f), 2, 1);
	public static MetroSpriteData ICONSOUNDSOFF = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7675781f,0.4267578f,0.03710938f,0.03710938f), 2, 1);
	public static MetroSpriteData ICONSOUNDSON = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8056641f,0.4267578f,0.03710938f,0.03710938f), 2, 1);
	public static MetroSpriteData ICONSPANISH = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.6289063f,0.03320313f,0.03320313f), 2, 1);
	public static MetroSpriteData ICONSPEEDUP = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1708984f,0.9501953f,0.02441406f,0.03125f), 2, 1);
	public static MetroSpriteData ICONSWAN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4375f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData ICONTIMERERROR = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.8168945f,0.05371094f,0.06347656f), 2, 1);
	public static MetroSpriteData ICONUNCHECKED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.4267578f,0.05859375f,0.04785156f), 2, 1);
	public static MetroSpriteData ICONVIKING = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3574219f,0.253418f,0.07910156f,0.07910156f), 2, 1);
	public static MetroSpriteData IRONCHEST = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.6499023f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData IRONCHESTOPEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.7290039f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData LIFE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.3564453f,0.8813477f,0.05419922f,0.05419922f), 2, 1);
	/// <summary>
	/// MAPLINEDASH is only 0.008789063 tall, the thinnest rect here.
	/// </summary>
	public static MetroSpriteData MAPLINEDASH = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.206543f,0.1601563f,0.06640625f,0.008789063f), 2, 1);
	public static MetroSpriteData MENUITEMCATCHER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6303711f,0.125f,0.04150391f,0.04199219f), 2, 1);
	/// <summary>
	/// MENULINEBREAK is the widest of the small rects at 0.2548828, yet only 0.01318359 tall.
	/// </summary>
	public static MetroSpriteData MENULINEBREAK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4267578f,0.4125977f,0.2548828f,0.01318359f), 2, 1);
	/// <summary>
	/// MENUPLAYERFRAME and MENUPLAYERMASK are equal 0.01855469 squares side by side at x 0.953125
	/// and 0.9726563, so one can be laid exactly over the other.
	/// </summary>
	public static MetroSpriteData MENUPLAYERFRAME = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.953125f,0.4755859f,0.01855469f,0.01855469f), 2, 1);
	public static MetroSpriteData MENUPLAYERMASK = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9726563f,0.4755859f,0.01855469f,0.01855469f), 2, 1);
	/// <summary>
	/// The two menu tabs share the 0.07128906 × 0.04443359 size but sit far apart on the sheet.
	/// Only their size, not their position, says they belong together.
	/// </summary>
	public static MetroSpriteData MENUTABDESELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5581055f,0.125f,0.07128906f,0.04443359f), 2, 1);
	public static MetroSpriteData MENUTABSELECTED = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.09863281f,0.9501953f,0.07128906f,0.04443359f), 2, 1);
	/// <summary>
	/// The English and French variants differ in size: MISSIONFAILEDENG is 0.109375 × 0.07324219
	/// and MISSIONFAILEDFR is 0.1005859 × 0.06835938. A layout sized for one language does not fit
	/// the other exactly.
	/// </summary>
	public static MetroSpriteData MISSIONFAILEDENG = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.1972656f,0.1791992f,0.109375f,0.07324219f), 2, 1);
	public static MetroSpriteData MISSIONFAILEDFR = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.6264648f,0.1791992f,0.1005859f,0.06835938f), 2, 1);
	public static MetroSpriteData MISSIONSUCCESSENG = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8706055f,0.09863281f,0.1171875f,0.07714844f), 2, 1);
	public static MetroSpriteData MISSIONSUCCESSFR = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7280273f,0.1791992f,0.1005859f,0.06738281f), 2, 1);
	/// <summary>
	/// NEWHIGHSCOREPOPUP is the largest rect and starts at the origin. POPUPWATCHVIDEO begins at
	/// its right edge plus the gap, 0.2055664 + 0.0009766 = 0.206543.
	/// </summary>
	public static MetroSpriteData NEWHIGHSCOREPOPUP = new MetroSpriteData("MenuSpriteMaterial", new Rect(0f,0f,0.2055664f,0.1782227f), 2, 1);
	/// <summary>
	/// NEWRECORDEN (0.2075195 wide) and NEWRECORDFR (0.1508789 wide) differ in both dimensions.
	/// NEWRECORDFR ends at 0.5688477, just before BUCKS at 0.5698242.
	/// </summary>
	public static MetroSpriteData NEWRECORDEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4179688f,0.1791992f,0.2075195f,0.03320313f), 2, 1);
	public static MetroSpriteData NEWRECORDFR = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4179688f,0.2133789f,0.1508789f,0.0390625f), 2, 1);
	public static MetroSpriteData POPUPWATCHVIDEO = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.206543f,0f,0.222168f,0.1196289f), 2, 1);
	/// <summary>
	/// Unlike the other chest pairs, RAINBOWCHESTOPEN is placed below RAINBOWCHEST (0.8081055
	/// versus 0.887207). RAINBOWCHEST's top edge, 0.965332, is followed by ICONFACTORYADD at
	/// 0.9663086.
	/// </summary>
	public static MetroSpriteData RAINBOWCHEST = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.887207f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData RAINBOWCHESTOPEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.2773438f,0.8081055f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData RUBYREWARDS = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.5581055f,0f,0.1142578f,0.1240234f), 2, 1);
	public static MetroSpriteData SATCHELBAG = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.753418f,0.09863281f,0.01757813f,0.0234375f), 2, 1);
	/// <summary>
	/// The star rects are 0.02539063 × 0.02441406. BRONZE, EMPTY1, EMPTY3, EMPTY5 and SILVER step
	/// right by 0.0263672 on y 0.4755859, while STARSGOLD sits apart above ICONBUY.
	/// </summary>
	public static MetroSpriteData STARSBRONZE = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7294922f,0.4755859f,0.02539063f,0.02441406f), 2, 1);
	public static MetroSpriteData STARSEMPTY1 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7558594f,0.4755859f,0.02539063f,0.02441406f), 2, 1);
	public static MetroSpriteData STARSEMPTY3 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.7822266f,0.4755859f,0.02539063f,0.02441406f), 2, 1);
	public static MetroSpriteData STARSEMPTY5 = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8085938f,0.4755859f,0.02539063f,0.02441406f), 2, 1);
	public static MetroSpriteData STARSGOLD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.956543f,0.2270508f,0.02539063f,0.02441406f), 2, 1);
	public static MetroSpriteData STARSSILVER = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8349609f,0.4755859f,0.02539063f,0.02441406f), 2, 1);
	/// <summary>
	/// The tags on this row run in the opposite order to their names: TAGNEWARTIFACTFR is at x
	/// 0.8613281, left of ENG at 0.887207. Both are 0.02490234 × 0.02294922.
	/// </summary>
	public static MetroSpriteData TAGNEWARTIFACTENG = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.887207f,0.4755859f,0.02490234f,0.02294922f), 2, 1);
	public static MetroSpriteData TAGNEWARTIFACTFR = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8613281f,0.4755859f,0.02490234f,0.02294922f), 2, 1);
	public static MetroSpriteData VIDEOREWARD = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.4296875f,0f,0.1274414f,0.137207f), 2, 1);
	/// <summary>
	/// WOODCHEST is stored apart from the other chests, on the y 0.253418 row. WOODCHESTOPEN is to
	/// its left at x 0.8378906, and the closed rect follows at 0.8378906 + 0.078125 + 0.0009766 =
	/// 0.9169922.
	/// </summary>
	public static MetroSpriteData WOODCHEST = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.9169922f,0.253418f,0.078125f,0.078125f), 2, 1);
	public static MetroSpriteData WOODCHESTOPEN = new MetroSpriteData("MenuSpriteMaterial", new Rect(0.8378906f,0.253418f,0.078125f,0.078125f), 2, 1);

//END GENERATED ID BLOCK
}
