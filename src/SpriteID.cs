/*
 * Maps the named animation frames of five characters to shared MetroSpriteData records, each
 * holding a material name, a UnityEngine Rect and two constants. Every class follows the same
 * pattern. A nested enum names seventeen frames, a public static field holds the record for each
 * frame, and Get switches on the enum to return that field. All five classes use identical
 * rectangles in a grid of six columns by three rows, and differ only in the material string. Get
 * returns the same field object on every call, so every caller asking for a frame shares one
 * instance.
 */
using UnityEngine;

/// <summary>
/// Frame table for minerKnightHunterMaterial. The four classes below repeat this enum, switch and
/// set of rectangles, so the five stay identical only if a layout change is made in all of them.
/// </summary>
public class minerKnightHunterID
{
/// <summary>
/// Looks up the frame by enum member name, not by number, so the explicit enum values play no part
/// here. Each of the seventeen members has its own case and returns the matching static field
/// rather than a new object.
/// </summary>
public static MetroSpriteData Get(minerKnightHunterID.minerKnightHunter id)
{
switch (id)
{
case minerKnightHunterID.minerKnightHunter.FALL01:
return FALL01;

case minerKnightHunterID.minerKnightHunter.IDLE01:
return IDLE01;

case minerKnightHunterID.minerKnightHunter.IDLE02:
return IDLE02;

case minerKnightHunterID.minerKnightHunter.IDLE03:
return IDLE03;

case minerKnightHunterID.minerKnightHunter.MINING01:
return MINING01;

case minerKnightHunterID.minerKnightHunter.MINING02:
return MINING02;

case minerKnightHunterID.minerKnightHunter.MINING03:
return MINING03;

case minerKnightHunterID.minerKnightHunter.MINING04:
return MINING04;

case minerKnightHunterID.minerKnightHunter.RUNNING01:
return RUNNING01;

case minerKnightHunterID.minerKnightHunter.RUNNING02:
return RUNNING02;

case minerKnightHunterID.minerKnightHunter.RUNNING03:
return RUNNING03;

case minerKnightHunterID.minerKnightHunter.STANDBY01:
return STANDBY01;

case minerKnightHunterID.minerKnightHunter.STANDBY02:
return STANDBY02;

case minerKnightHunterID.minerKnightHunter.STANDBY03:
return STANDBY03;

case minerKnightHunterID.minerKnightHunter.WALK01:
return WALK01;

case minerKnightHunterID.minerKnightHunter.WALK02:
return WALK02;

case minerKnightHunterID.minerKnightHunter.WALK03:
return WALK03;

}
// Reached only when id holds a value with no named member, such as (minerKnightHunter)17 cast from
// an int, since a C# enum accepts any value of its underlying type. The caller gets null rather
// than an exception and has to check for it.
return null;
}
/// <summary>
/// Members are numbered 0 to 16 in declaration order, which is alphabetical. Casting an int in that
/// range and passing it to Get yields a frame; for example, 8 gives RUNNING01.
/// </summary>
public enum minerKnightHunter
{
FALL01=0,
IDLE01=1,
IDLE02=2,
IDLE03=3,
MINING01=4,
MINING02=5,
MINING03=6,
MINING04=7,
RUNNING01=8,
RUNNING02=9,
RUNNING03=10,
STANDBY01=11,
STANDBY02=12,
STANDBY03=13,
WALK01=14,
WALK02=15,
WALK03=16
}
/// <summary>
/// Each record is built from the material name, then a Rect constructed as (x, y, width, height),
/// then 0.5f and 2f, which are the same in every record in this file. Every rect is 0.15625 wide
/// and 0.3125 tall. Here x spans 0.8007813 to 0.9570313 and y spans 0.3203125 to 0.6328125, so,
/// like every rect here, it stays between 0 and 1 on both axes.
/// </summary>
public static MetroSpriteData FALL01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE02 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// Read from WALK03 back up to MINING01, the fields fill each column from y 0 upward before x steps
/// right. IDLE03 breaks that order: it sits at x 0.8007813, y 0, while IDLE01 and IDLE02 take the
/// two upper cells in MINING01's column at x 0.640625.
/// </summary>
public static MetroSpriteData IDLE03 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING02 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING03 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING04 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// Columns advance by 0.1601563 while each rect is 0.15625 wide, leaving about 0.0039 between
/// neighbours. Rows advance by 0.3203125 against a height of 0.3125, leaving 0.0078125 between
/// rows.
/// </summary>
public static MetroSpriteData WALK01 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK02 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// WALK03 is the only rect anchored at the origin (0, 0). The other sixteen sit at multiples of the
/// column and row steps from it.
/// </summary>
public static MetroSpriteData WALK03 = new MetroSpriteData("minerKnightHunterMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
} // class minerKnightHunterID

/// <summary>
/// Same structure as minerKnightHunterID, using minerKnightPennyMaterial. The two enums are
/// distinct types, so a minerKnightHunter value reaches this Get only through an explicit cast.
/// </summary>
public class minerKnightPennyID
{
/// <summary>
/// Switches over the seventeen minerKnightPenny members. The returned fields are public and not
/// readonly, so code that assigns, say, minerKnightPennyID.WALK01 changes what that case returns
/// from then on.
/// </summary>
public static MetroSpriteData Get(minerKnightPennyID.minerKnightPenny id)
{
switch (id)
{
case minerKnightPennyID.minerKnightPenny.FALL01:
return FALL01;

case minerKnightPennyID.minerKnightPenny.IDLE01:
return IDLE01;

case minerKnightPennyID.minerKnightPenny.IDLE02:
return IDLE02;

case minerKnightPennyID.minerKnightPenny.IDLE03:
return IDLE03;

case minerKnightPennyID.minerKnightPenny.MINING01:
return MINING01;

case minerKnightPennyID.minerKnightPenny.MINING02:
return MINING02;

case minerKnightPennyID.minerKnightPenny.MINING03:
return MINING03;

case minerKnightPennyID.minerKnightPenny.MINING04:
return MINING04;

case minerKnightPennyID.minerKnightPenny.RUNNING01:
return RUNNING01;

case minerKnightPennyID.minerKnightPenny.RUNNING02:
return RUNNING02;

case minerKnightPennyID.minerKnightPenny.RUNNING03:
return RUNNING03;

case minerKnightPennyID.minerKnightPenny.STANDBY01:
return STANDBY01;

case minerKnightPennyID.minerKnightPenny.STANDBY02:
return STANDBY02;

case minerKnightPennyID.minerKnightPenny.STANDBY03:
return STANDBY03;

case minerKnightPennyID.minerKnightPenny.WALK01:
return WALK01;

case minerKnightPennyID.minerKnightPenny.WALK02:
return WALK02;

case minerKnightPennyID.minerKnightPenny.WALK03:
return WALK03;

}
// Only a value outside 0 to 16, e.g. (minerKnightPenny)(-1), lands here, and the result is null.
return null;
}
/// <summary>
/// Values match the minerKnightHunter enum member for member. Converting one to the other through
/// int therefore keeps the frame name; STANDBY02 is 12 in both.
/// </summary>
public enum minerKnightPenny
{
FALL01=0,
IDLE01=1,
IDLE02=2,
IDLE03=3,
MINING01=4,
MINING02=5,
MINING03=6,
MINING04=7,
RUNNING01=8,
RUNNING02=9,
RUNNING03=10,
STANDBY01=11,
STANDBY02=12,
STANDBY03=13,
WALK01=14,
WALK02=15,
WALK03=16
}
/// <summary>
/// The rect equals minerKnightHunterID.FALL01 exactly. Only the material string differs, so the
/// same frame name points to the same region for every character.
/// </summary>
public static MetroSpriteData FALL01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE02 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE03 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING02 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING03 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING04 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK01 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK02 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// Static initializers of this class run before its static fields are first read. Get, declared
/// above them, therefore always finds every field already set.
/// </summary>
public static MetroSpriteData WALK03 = new MetroSpriteData("minerKnightPennyMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
} // class minerKnightPennyID

/// <summary>
/// Frame table for minerMummyMaterial, with the same seventeen frames and rectangles as the two
/// classes above.
/// </summary>
public class minerMummyID
{
/// <summary>
/// Each call is one switch on the enum and allocates nothing. The seventeen records are built once,
/// together with the class's other static fields.
/// </summary>
public static MetroSpriteData Get(minerMummyID.minerMummy id)
{
switch (id)
{
case minerMummyID.minerMummy.FALL01:
return FALL01;

case minerMummyID.minerMummy.IDLE01:
return IDLE01;

case minerMummyID.minerMummy.IDLE02:
return IDLE02;

case minerMummyID.minerMummy.IDLE03:
return IDLE03;

case minerMummyID.minerMummy.MINING01:
return MINING01;

case minerMummyID.minerMummy.MINING02:
return MINING02;

case minerMummyID.minerMummy.MINING03:
return MINING03;

case minerMummyID.minerMummy.MINING04:
return MINING04;

case minerMummyID.minerMummy.RUNNING01:
return RUNNING01;

case minerMummyID.minerMummy.RUNNING02:
return RUNNING02;

case minerMummyID.minerMummy.RUNNING03:
return RUNNING03;

case minerMummyID.minerMummy.STANDBY01:
return STANDBY01;

case minerMummyID.minerMummy.STANDBY02:
return STANDBY02;

case minerMummyID.minerMummy.STANDBY03:
return STANDBY03;

case minerMummyID.minerMummy.WALK01:
return WALK01;

case minerMummyID.minerMummy.WALK02:
return WALK02;

case minerMummyID.minerMummy.WALK03:
return WALK03;

}
// Any undeclared enum value falls through the switch, so Get returns null instead of a default
// frame.
return null;
}
/// <summary>
/// The numbering is explicit but matches what C# would assign by default in this order. Reordering
/// members would not change Get, which matches by name, but would change which frame an int cast
/// selects.
/// </summary>
public enum minerMummy
{
FALL01=0,
IDLE01=1,
IDLE02=2,
IDLE03=3,
MINING01=4,
MINING02=5,
MINING03=6,
MINING04=7,
RUNNING01=8,
RUNNING02=9,
RUNNING03=10,
STANDBY01=11,
STANDBY02=12,
STANDBY03=13,
WALK01=14,
WALK02=15,
WALK03=16
}
/// <summary>
/// The fourth argument is 2f and the third 0.5f here, as in all other records. Only the first two
/// arguments vary between records.
/// </summary>
public static MetroSpriteData FALL01 = new MetroSpriteData("minerMummyMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE01 = new MetroSpriteData("minerMummyMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE02 = new MetroSpriteData("minerMummyMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE03 = new MetroSpriteData("minerMummyMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING01 = new MetroSpriteData("minerMummyMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING02 = new MetroSpriteData("minerMummyMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING03 = new MetroSpriteData("minerMummyMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING04 = new MetroSpriteData("minerMummyMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerMummyMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerMummyMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerMummyMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerMummyMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerMummyMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerMummyMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK01 = new MetroSpriteData("minerMummyMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK02 = new MetroSpriteData("minerMummyMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// Top-left of this row of the sheet: x 0, y 0.3203125, so it spans y 0.3203125 to 0.6328125,
/// directly above WALK03 and below WALK01.
/// </summary>
public static MetroSpriteData WALK03 = new MetroSpriteData("minerMummyMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
} // class minerMummyID

/// <summary>
/// Frame table for minerPilgrimMaterial. Enum, switch and rectangles repeat the classes above
/// unchanged.
/// </summary>
public class minerPilgrimID
{
/// <summary>
/// Mapping is one case per member. A member added to the enum without a case and a field would
/// reach the null return below.
/// </summary>
public static MetroSpriteData Get(minerPilgrimID.minerPilgrim id)
{
switch (id)
{
case minerPilgrimID.minerPilgrim.FALL01:
return FALL01;

case minerPilgrimID.minerPilgrim.IDLE01:
return IDLE01;

case minerPilgrimID.minerPilgrim.IDLE02:
return IDLE02;

case minerPilgrimID.minerPilgrim.IDLE03:
return IDLE03;

case minerPilgrimID.minerPilgrim.MINING01:
return MINING01;

case minerPilgrimID.minerPilgrim.MINING02:
return MINING02;

case minerPilgrimID.minerPilgrim.MINING03:
return MINING03;

case minerPilgrimID.minerPilgrim.MINING04:
return MINING04;

case minerPilgrimID.minerPilgrim.RUNNING01:
return RUNNING01;

case minerPilgrimID.minerPilgrim.RUNNING02:
return RUNNING02;

case minerPilgrimID.minerPilgrim.RUNNING03:
return RUNNING03;

case minerPilgrimID.minerPilgrim.STANDBY01:
return STANDBY01;

case minerPilgrimID.minerPilgrim.STANDBY02:
return STANDBY02;

case minerPilgrimID.minerPilgrim.STANDBY03:
return STANDBY03;

case minerPilgrimID.minerPilgrim.WALK01:
return WALK01;

case minerPilgrimID.minerPilgrim.WALK02:
return WALK02;

case minerPilgrimID.minerPilgrim.WALK03:
return WALK03;

}
// Returns null for any value with no case, e.g. (minerPilgrim)100.
return null;
}
/// <summary>
/// Frame groups span consecutive values. IDLE is 1 to 3, MINING 4 to 7, RUNNING 8 to 10, STANDBY 11
/// to 13 and WALK 14 to 16, with FALL01 alone at 0.
/// </summary>
public enum minerPilgrim
{
FALL01=0,
IDLE01=1,
IDLE02=2,
IDLE03=3,
MINING01=4,
MINING02=5,
MINING03=6,
MINING04=7,
RUNNING01=8,
RUNNING02=9,
RUNNING03=10,
STANDBY01=11,
STANDBY02=12,
STANDBY03=13,
WALK01=14,
WALK02=15,
WALK03=16
}
/// <summary>
/// Built with the material string minerPilgrimMaterial. Which material that string resolves to
/// depends on how MetroSpriteData uses it.
/// </summary>
public static MetroSpriteData FALL01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE02 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE03 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING02 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING03 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING04 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK01 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK02 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// Last of seventeen records. Together they occupy seventeen of the eighteen cells in the
/// six-by-three grid of column x values 0 to 0.8007813 and row y values 0 to 0.640625.
/// </summary>
public static MetroSpriteData WALK03 = new MetroSpriteData("minerPilgrimMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
} // class minerPilgrimID

/// <summary>
/// Frame table for minerPuppyMaterial, the fifth copy of the same layout in this file.
/// </summary>
public class minerPuppyID
{
/// <summary>
/// Like the other Get methods, it never creates or copies a record. The same static instance comes
/// back for repeated calls with one id.
/// </summary>
public static MetroSpriteData Get(minerPuppyID.minerPuppy id)
{
switch (id)
{
case minerPuppyID.minerPuppy.FALL01:
return FALL01;

case minerPuppyID.minerPuppy.IDLE01:
return IDLE01;

case minerPuppyID.minerPuppy.IDLE02:
return IDLE02;

case minerPuppyID.minerPuppy.IDLE03:
return IDLE03;

case minerPuppyID.minerPuppy.MINING01:
return MINING01;

case minerPuppyID.minerPuppy.MINING02:
return MINING02;

case minerPuppyID.minerPuppy.MINING03:
return MINING03;

case minerPuppyID.minerPuppy.MINING04:
return MINING04;

case minerPuppyID.minerPuppy.RUNNING01:
return RUNNING01;

case minerPuppyID.minerPuppy.RUNNING02:
return RUNNING02;

case minerPuppyID.minerPuppy.RUNNING03:
return RUNNING03;

case minerPuppyID.minerPuppy.STANDBY01:
return STANDBY01;

case minerPuppyID.minerPuppy.STANDBY02:
return STANDBY02;

case minerPuppyID.minerPuppy.STANDBY03:
return STANDBY03;

case minerPuppyID.minerPuppy.WALK01:
return WALK01;

case minerPuppyID.minerPuppy.WALK02:
return WALK02;

case minerPuppyID.minerPuppy.WALK03:
return WALK03;

}
// Unmatched values yield null, so callers that index frames by arithmetic on ints must keep
// results within 0 to 16.
return null;
}
/// <summary>
/// Same seventeen names and values as the other four enums, each nested in its own class and so a
/// separate type.
/// </summary>
public enum minerPuppy
{
FALL01=0,
IDLE01=1,
IDLE02=2,
IDLE03=3,
MINING01=4,
MINING02=5,
MINING03=6,
MINING04=7,
RUNNING01=8,
RUNNING02=9,
RUNNING03=10,
STANDBY01=11,
STANDBY02=12,
STANDBY03=13,
WALK01=14,
WALK02=15,
WALK03=16
}
/// <summary>
/// The rect starts at x 0.8007813, y 0.3203125 and ends at 0.9570313, 0.6328125, the same region
/// FALL01 covers in every class here.
/// </summary>
public static MetroSpriteData FALL01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.8007813f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.640625f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE02 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.640625f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData IDLE03 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.8007813f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.640625f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING02 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.4804688f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING03 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.4804688f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData MINING04 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.4804688f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.3203125f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING02 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.3203125f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData RUNNING03 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.3203125f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.1601563f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY02 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.1601563f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData STANDBY03 = new MetroSpriteData("minerPuppyMaterial", new Rect(0.1601563f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK01 = new MetroSpriteData("minerPuppyMaterial", new Rect(0f, 0.640625f, 0.15625f, 0.3125f), 0.5f, 2f);
public static MetroSpriteData WALK02 = new MetroSpriteData("minerPuppyMaterial", new Rect(0f, 0.3203125f, 0.15625f, 0.3125f), 0.5f, 2f);
/// <summary>
/// WALK03 again sits at the grid origin, with WALK02 and WALK01 stacked above it at y 0.3203125 and
/// 0.640625.
/// </summary>
public static MetroSpriteData WALK03 = new MetroSpriteData("minerPuppyMaterial", new Rect(0f, 0f, 0.15625f, 0.3125f), 0.5f, 2f);
} // class minerPuppyID
