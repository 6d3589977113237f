/*
 * Builds an animated sprite for each miner character from one shared set of animation definitions.
 * A static constructor creates six MetroSpriteAnimation objects, each with a play mode (once or
 * loop) and an ordered list of named frames with durations. The public CreateMiner maps a MinerId
 * to one of twenty private factories. Each factory calls MetroSpriteAnimated.Create, binds
 * seventeen frame names to that character's sprite IDs, and then passes the object to
 * RegisterMinerAnimations, which attaches the six shared animations under fixed keys. Frames refer
 * to sprites only by name, so the strings in AddFrame and AddSprite must match exactly.
 */
using UnityEngine;
using System.IO;

/// <summary>
/// Every member is static and there is no instance state. Only CreateMiner is public; the
/// per-character factories and RegisterMinerAnimations are private by default.
/// </summary>
public class DiggerAnimationData
{
    /// <summary>
    /// The six animation fields start as null and are filled by the static constructor. C# runs
    /// that constructor before any static method of the class, so the fields are already set when a
    /// factory calls RegisterMinerAnimations.
    /// </summary>
    static MetroSpriteAnimation Fall = null;
    static MetroSpriteAnimation Idle = null;
    static MetroSpriteAnimation Mining = null;
    static MetroSpriteAnimation Run = null;
    static MetroSpriteAnimation Standby = null;
    static MetroSpriteAnimation Walk = null;

    /// <summary>
    /// Runs once, before the first use of the class. Each animation gets its mode first and then
    /// its frames in play order. Every frame name used here must also be registered through
    /// AddSprite in every factory below, or that miner has no sprite behind that frame name.
    /// </summary>
    static DiggerAnimationData()
    {
        Fall = new MetroSpriteAnimation();
        // The Fall animation plays once rather than looping.
        Fall.SetAnimationMode(MetroSpriteAnimationMode.once);
        // Fall has a single frame, and its duration works out to 0.1f*10f = 1.0f, which is five
        // times an Idle frame.
        Fall.AddFrame("fall01", 0.1f*10f);
		
		Idle = new MetroSpriteAnimation();
		// Idle loops four frames of 0.2f each, so one cycle lasts 0.8f.
		Idle.SetAnimationMode(MetroSpriteAnimationMode.loop);
		Idle.AddFrame("idle02", 0.2f);
		// idle01 is placed between idle02 and idle03 on both sides. The order is 02, 01, 03, 01,
		// and it wraps back to 02, so idle01 is always the in-between pose and appears twice per
		// cycle.
		Idle.AddFrame("idle01", 0.2f);
		Idle.AddFrame("idle03", 0.2f);
		Idle.AddFrame("idle01", 0.2f);
		
		Mining = new MetroSpriteAnimation();
		// Mining plays once: five frames of 0.05f, 0.25f in total.
		Mining.SetAnimationMode(MetroSpriteAnimationMode.once);
		// The pass starts and ends on mining01, so the last frame shown matches the opening pose.
		// mining04 is the only sprite used in just one animation position besides fall01.
		Mining.AddFrame("mining01", 0.05f);
		Mining.AddFrame("mining02", 0.05f);
		Mining.AddFrame("mining03", 0.05f);
		Mining.AddFrame("mining04", 0.05f);
		Mining.AddFrame("mining01", 0.05f);
		
		Run = new MetroSpriteAnimation();
		// Run loops four frames of 0.0625f, a 0.25f cycle.
		Run.SetAnimationMode(MetroSpriteAnimationMode.loop);
		// running02 appears twice, between running03 and running01, so the sequence is 02, 03, 02,
		// 01 and then wraps to 02. Walk uses the same pattern.
		Run.AddFrame("running02", 0.0625f);
		Run.AddFrame("running03", 0.0625f);
		Run.AddFrame("running02", 0.0625f);
		Run.AddFrame("running01", 0.0625f);
		
		Standby = new MetroSpriteAnimation();
		// Standby has the same structure and timing as Idle, four 0.2f frames with 01 as the
		// repeated middle pose, but it uses the standby sprites.
		Standby.SetAnimationMode(MetroSpriteAnimationMode.loop);
		Standby.AddFrame("standby02", 0.2f);
		Standby.AddFrame("standby01", 0.2f);
		Standby.AddFrame("standby03", 0.2f);
		Standby.AddFrame("standby01", 0.2f);
		
		// Walk matches Run frame for frame in pattern and timing (0.25f per cycle). The two differ
		// only in which sprite names they play.
		Walk = new MetroSpriteAnimation();
		Walk.SetAnimationMode(MetroSpriteAnimationMode.loop);
		Walk.AddFrame("walk02", 0.0625f);
		Walk.AddFrame("walk03", 0.0625f);
		Walk.AddFrame("walk02", 0.0625f);
		Walk.AddFrame("walk01", 0.0625f);
    }

    /// <summary>
    /// Attaches the six shared definitions under the keys Fall, Idle, Mining, Run, Standby and
    /// Walk. These keys differ from the frame names; for example, the Run animation plays sprites
    /// named running01 to running03. Every factory passes its object here only after all seventeen
    /// AddSprite calls, and every miner receives these same six animation instances.
    /// </summary>
    private static void RegisterMinerAnimations(MetroSpriteAnimated animatedSprite)
    {
        animatedSprite.AddAnimation("Fall", Fall);
        animatedSprite.AddAnimation("Idle", Idle);
        animatedSprite.AddAnimation("Mining", Mining);
        animatedSprite.AddAnimation("Run", Run);
        animatedSprite.AddAnimation("Standby", Standby);
        animatedSprite.AddAnimation("Walk", Walk);
    }

    /// <summary>
    /// Creates the MinerBoy object, then registers its sprites in the order idle, mining, running,
    /// standby, walk, fall. It finishes with RegisterMinerAnimations. Every factory below follows
    /// this same order and passes the same 0.4f value to Create.
    /// </summary>
    static MetroSpriteAnimated CreateMinerBoy()
    {
	    // The name passed to Create differs from the method name for some characters, for example
	    // "Santa" and "Jane".
	    MetroSpriteAnimated minerBoy=MetroSpriteAnimated.Create("MinerBoy",0.4f);
	    // Each AddSprite pairs a frame name used in the static constructor with this character's
	    // sprite ID from minerBoyID. A frame name that is missing here has nothing to resolve to
	    // for this miner.
	    minerBoy.AddSprite("idle01",minerBoyID.IDLE01);
	    minerBoy.AddSprite("idle02",minerBoyID.IDLE02);
	    minerBoy.AddSprite("idle03",minerBoyID.IDLE03);
	    minerBoy.AddSprite("mining01",minerBoyID.MINING01);
	    minerBoy.AddSprite("mining02",minerBoyID.MINING02);
	    minerBoy.AddSprite("mining03",minerBoyID.MINING03);
	    // Four mining sprites are registered because the Mining animation cycles 01 to 04 before
	    // returning to 01. The other actions register three sprites each.
	    minerBoy.AddSprite("mining04",minerBoyID.MINING04);
	    minerBoy.AddSprite("running01",minerBoyID.RUNNING01);
	    minerBoy.AddSprite("running02",minerBoyID.RUNNING02);
	    minerBoy.AddSprite("running03",minerBoyID.RUNNING03);
	    minerBoy.AddSprite("standby01",minerBoyID.STANDBY01);
	    minerBoy.AddSprite("standby02",minerBoyID.STANDBY02);
	    minerBoy.AddSprite("standby03",minerBoyID.STANDBY03);
	    minerBoy.AddSprite("walk01",minerBoyID.WALK01);
	    minerBoy.AddSprite("walk02",minerBoyID.WALK02);
	    minerBoy.AddSprite("walk03",minerBoyID.WALK03);
	    // fall01 is the only sprite the Fall animation uses. All seventeen names registered here
	    // are used by at least one of the six animations.
	    minerBoy.AddSprite("fall01",minerBoyID.FALL01);
		
		// Called last, after all the sprite names exist on the object.
		RegisterMinerAnimations(minerBoy);
		
		return minerBoy;
    }
	
	
    /// <summary>
    /// Builds the MinerDroid object from minerDroidID values, in the same order and with the same
    /// seventeen names as CreateMinerBoy.
    /// </summary>
    static MetroSpriteAnimated CreateMinerDroid()
    {
	    MetroSpriteAnimated minerDroid=MetroSpriteAnimated.Create("MinerDroid",0.4f);
	    // The frame names stay identical across characters; only the ID source (minerDroidID here)
	    // changes. That is what lets one set of animations serve every miner.
	    minerDroid.AddSprite("idle01",minerDroidID.IDLE01);
	    minerDroid.AddSprite("idle02",minerDroidID.IDLE02);
	    minerDroid.AddSprite("idle03",minerDroidID.IDLE03);
	    minerDroid.AddSprite("mining01",minerDroidID.MINING01);
	    minerDroid.AddSprite("mining02",minerDroidID.MINING02);
	    minerDroid.AddSprite("mining03",minerDroidID.MINING03);
	    minerDroid.AddSprite("mining04",minerDroidID.MINING04);
	    minerDroid.AddSprite("running01",minerDroidID.RUNNING01);
	    minerDroid.AddSprite("running02",minerDroidID.RUNNING02);
	    minerDroid.AddSprite("running03",minerDroidID.RUNNING03);
	    minerDroid.AddSprite("standby01",minerDroidID.STANDBY01);
	    minerDroid.AddSprite("standby02",minerDroidID.STANDBY02);
	    minerDroid.AddSprite("standby03",minerDroidID.STANDBY03);
	    minerDroid.AddSprite("walk01",minerDroidID.WALK01);
	    minerDroid.AddSprite("walk02",minerDroidID.WALK02);
	    minerDroid.AddSprite("walk03",minerDroidID.WALK03);
	    minerDroid.AddSprite("fall01",minerDroidID.FALL01);
		
		// Attaches the same six animation instances that every other miner receives.
		RegisterMinerAnimations(minerDroid);
		
		return minerDroid;
    }
	
	
    /// <summary>
    /// Builds the MinerGirl object from minerGirlID values, with the same seventeen names and the
    /// same 0.4f Create value.
    /// </summary>
    static MetroSpriteAnimated CreateMinerGirl()
    {
	    MetroSpriteAnimated minerGirl=MetroSpriteAnimated.Create("MinerGirl",0.4f);
	    minerGirl.AddSprite("idle01",minerGirlID.IDLE01);
	    minerGirl.AddSprite("idle02",minerGirlID.IDLE02);
	    minerGirl.AddSprite("idle03",minerGirlID.IDLE03);
	    minerGirl.AddSprite("mining01",minerGirlID.MINING01);
	    minerGirl.AddSprite("mining02",minerGirlID.MINING02);
	    minerGirl.AddSprite("mining03",minerGirlID.MINING03);
	    minerGirl.AddSprite("mining04",minerGirlID.MINING04);
	    minerGirl.AddSprite("running01",minerGirlID.RUNNING01);
	    minerGirl.AddSprite("running02",minerGirlID.RUNNING02);
	    minerGirl.AddSprite("running03",minerGirlID.RUNNING03);
	    minerGirl.AddSprite("standby01",minerGirlID.STANDBY01);
	    minerGirl.AddSprite("standby02",minerGirlID.STANDBY02);
	    minerGirl.AddSprite("standby03",minerGirlID.STANDBY03);
	    minerGirl.AddSprite("walk01",minerGirlID.WALK01);
	    minerGirl.AddSprite("walk02",minerGirlID.WALK02);
	    minerGirl.AddSprite("walk03",minerGirlID.WALK03);
	    minerGirl.AddSprite("fall01",minerGirlID.FALL01);
		
		// Attaches the animations after the sprites, as in every factory.
		RegisterMinerAnimations(minerGirl);
		
		return minerGirl;
    }
	
	
    /// <summary>
    /// Builds the MinerGoblin object from minerGoblinID values, following the CreateMinerBoy order.
    /// </summary>
    static MetroSpriteAnimated CreateMinerGoblin()
    {
	    MetroSpriteAnimated minerGoblin=MetroSpriteAnimated.Create("MinerGoblin",0.4f);
	    minerGoblin.AddSprite("idle01",minerGoblinID.IDLE01);
	    minerGoblin.AddSprite("idle02",minerGoblinID.IDLE02);
	    minerGoblin.AddSprite("idle03",minerGoblinID.IDLE03);
	    minerGoblin.AddSprite("mining01",minerGoblinID.MINING01);
	    minerGoblin.AddSprite("mining02",minerGoblinID.MINING02);
	    minerGoblin.AddSprite("mining03",minerGoblinID.MINING03);
	    minerGoblin.AddSprite("mining04",minerGoblinID.MINING04);
	    minerGoblin.AddSprite("running01",minerGoblinID.RUNNING01);
	    minerGoblin.AddSprite("running02",minerGoblinID.RUNNING02);
	    minerGoblin.AddSprite("running03",minerGoblinID.RUNNING03);
	    minerGoblin.AddSprite("standby01",minerGoblinID.STANDBY01);
	    minerGoblin.AddSprite("standby02",minerGoblinID.STANDBY02);
	    minerGoblin.AddSprite("standby03",minerGoblinID.STANDBY03);
	    minerGoblin.AddSprite("walk01",minerGoblinID.WALK01);
	    minerGoblin.AddSprite("walk02",minerGoblinID.WALK02);
	    minerGoblin.AddSprite("walk03",minerGoblinID.WALK03);
	    minerGoblin.AddSprite("fall01",minerGoblinID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerGoblin);
		
		return minerGoblin;
    }
	
	
    /// <summary>
    /// Builds the MinerMummy object from minerMummyID values.
    /// </summary>
    static MetroSpriteAnimated CreateMinerMummy()
    {
	    MetroSpriteAnimated minerMummy=MetroSpriteAnimated.Create("MinerMummy",0.4f);
	    minerMummy.AddSprite("idle01",minerMummyID.IDLE01);
	    minerMummy.AddSprite("idle02",minerMummyID.IDLE02);
	    minerMummy.AddSprite("idle03",minerMummyID.IDLE03);
	    minerMummy.AddSprite("mining01",minerMummyID.MINING01);
	    minerMummy.AddSprite("mining02",minerMummyID.MINING02);
	    minerMummy.AddSprite("mining03",minerMummyID.MINING03);
	    minerMummy.AddSprite("mining04",minerMummyID.MINING04);
	    minerMummy.AddSprite("running01",minerMummyID.RUNNING01);
	    minerMummy.AddSprite("running02",minerMummyID.RUNNING02);
	    minerMummy.AddSprite("running03",minerMummyID.RUNNING03);
	    minerMummy.AddSprite("standby01",minerMummyID.STANDBY01);
	    minerMummy.AddSprite("standby02",minerMummyID.STANDBY02);
	    minerMummy.AddSprite("standby03",minerMummyID.STANDBY03);
	    minerMummy.AddSprite("walk01",minerMummyID.WALK01);
	    minerMummy.AddSprite("walk02",minerMummyID.WALK02);
	    minerMummy.AddSprite("walk03",minerMummyID.WALK03);
	    minerMummy.AddSprite("fall01",minerMummyID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerMummy);
		
		return minerMummy;
    }
	
	
    /// <summary>
    /// Builds the MinerPuppy object from minerPuppyID values. CreateMiner reaches it through
    /// MinerId.puppy.
    /// </summary>
    static MetroSpriteAnimated CreateMinerPuppy()
    {
	    MetroSpriteAnimated minerPuppy=MetroSpriteAnimated.Create("MinerPuppy",0.4f);
	    minerPuppy.AddSprite("idle01",minerPuppyID.IDLE01);
	    minerPuppy.AddSprite("idle02",minerPuppyID.IDLE02);
	    minerPuppy.AddSprite("idle03",minerPuppyID.IDLE03);
	    minerPuppy.AddSprite("mining01",minerPuppyID.MINING01);
	    minerPuppy.AddSprite("mining02",minerPuppyID.MINING02);
	    minerPuppy.AddSprite("mining03",minerPuppyID.MINING03);
	    minerPuppy.AddSprite("mining04",minerPuppyID.MINING04);
	    minerPuppy.AddSprite("running01",minerPuppyID.RUNNING01);
	    minerPuppy.AddSprite("running02",minerPuppyID.RUNNING02);
	    minerPuppy.AddSprite("running03",minerPuppyID.RUNNING03);
	    minerPuppy.AddSprite("standby01",minerPuppyID.STANDBY01);
	    minerPuppy.AddSprite("standby02",minerPuppyID.STANDBY02);
	    minerPuppy.AddSprite("standby03",minerPuppyID.STANDBY03);
	    minerPuppy.AddSprite("walk01",minerPuppyID.WALK01);
	    minerPuppy.AddSprite("walk02",minerPuppyID.WALK02);
	    minerPuppy.AddSprite("walk03",minerPuppyID.WALK03);
	    minerPuppy.AddSprite("fall01",minerPuppyID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerPuppy);
		
		return minerPuppy;
    }
	
	
    /// <summary>
    /// Builds the MinerSassy object from minerSassyID values, with the same seventeen frame names.
    /// </summary>
    static MetroSpriteAnimated CreateMinerSassy()
    {
	    MetroSpriteAnimated minerSassy=MetroSpriteAnimated.Create("MinerSassy",0.4f);
	    minerSassy.AddSprite("idle01",minerSassyID.IDLE01);
	    minerSassy.AddSprite("idle02",minerSassyID.IDLE02);
	    minerSassy.AddSprite("idle03",minerSassyID.IDLE03);
	    minerSassy.AddSprite("mining01",minerSassyID.MINING01);
	    minerSassy.AddSprite("mining02",minerSassyID.MINING02);
	    minerSassy.AddSprite("mining03",minerSassyID.MINING03);
	    minerSassy.AddSprite("mining04",minerSassyID.MINING04);
	    minerSassy.AddSprite("running01",minerSassyID.RUNNING01);
	    minerSassy.AddSprite("running02",minerSassyID.RUNNING02);
	    minerSassy.AddSprite("running03",minerSassyID.RUNNING03);
	    minerSassy.AddSprite("standby01",minerSassyID.STANDBY01);
	    minerSassy.AddSprite("standby02",minerSassyID.STANDBY02);
	    minerSassy.AddSprite("standby03",minerSassyID.STANDBY03);
	    minerSassy.AddSprite("walk01",minerSassyID.WALK01);
	    minerSassy.AddSprite("walk02",minerSassyID.WALK02);
	    minerSassy.AddSprite("walk03",minerSassyID.WALK03);
	    minerSassy.AddSprite("fall01",minerSassyID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerSassy);
		
		return minerSassy;
    }
	
	
    /// <summary>
    /// Builds the MinerViking object from minerVikingID values.
    /// </summary>
    static MetroSpriteAnimated CreateMinerViking()
    {
	    MetroSpriteAnimated minerViking=MetroSpriteAnimated.Create("MinerViking",0.4f);
	    minerViking.AddSprite("idle01",minerVikingID.IDLE01);
	    minerViking.AddSprite("idle02",minerVikingID.IDLE02);
	    minerViking.AddSprite("idle03",minerVikingID.IDLE03);
	    minerViking.AddSprite("mining01",minerVikingID.MINING01);
	    minerViking.AddSprite("mining02",minerVikingID.MINING02);
	    minerViking.AddSprite("mining03",minerVikingID.MINING03);
	    minerViking.AddSprite("mining04",minerVikingID.MINING04);
	    minerViking.AddSprite("running01",minerVikingID.RUNNING01);
	    minerViking.AddSprite("running02",minerVikingID.RUNNING02);
	    minerViking.AddSprite("running03",minerVikingID.RUNNING03);
	    minerViking.AddSprite("standby01",minerVikingID.STANDBY01);
	    minerViking.AddSprite("standby02",minerVikingID.STANDBY02);
	    minerViking.AddSprite("standby03",minerVikingID.STANDBY03);
	    minerViking.AddSprite("walk01",minerVikingID.WALK01);
	    minerViking.AddSprite("walk02",minerVikingID.WALK02);
	    minerViking.AddSprite("walk03",minerVikingID.WALK03);
	    minerViking.AddSprite("fall01",minerVikingID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerViking);
		
		return minerViking;
    }
	
	
    /// <summary>
    /// Builds the MinerPilgrim object from minerPilgrimID values. CreateMiner lists pilgrim before
    /// puppy, but that order has no effect on which factory runs.
    /// </summary>
    static MetroSpriteAnimated CreateMinerPilgrim()
    {
	    MetroSpriteAnimated minerPilgrim=MetroSpriteAnimated.Create("MinerPilgrim",0.4f);
	    minerPilgrim.AddSprite("idle01",minerPilgrimID.IDLE01);
	    minerPilgrim.AddSprite("idle02",minerPilgrimID.IDLE02);
	    minerPilgrim.AddSprite("idle03",minerPilgrimID.IDLE03);
	    minerPilgrim.AddSprite("mining01",minerPilgrimID.MINING01);
	    minerPilgrim.AddSprite("mining02",minerPilgrimID.MINING02);
	    minerPilgrim.AddSprite("mining03",minerPilgrimID.MINING03);
	    minerPilgrim.AddSprite("mining04",minerPilgrimID.MINING04);
	    minerPilgrim.AddSprite("running01",minerPilgrimID.RUNNING01);
	    minerPilgrim.AddSprite("running02",minerPilgrimID.RUNNING02);
	    minerPilgrim.AddSprite("running03",minerPilgrimID.RUNNING03);
	    minerPilgrim.AddSprite("standby01",minerPilgrimID.STANDBY01);
	    minerPilgrim.AddSprite("standby02",minerPilgrimID.STANDBY02);
	    minerPilgrim.AddSprite("standby03",minerPilgrimID.STANDBY03);
	    minerPilgrim.AddSprite("walk01",minerPilgrimID.WALK01);
	    minerPilgrim.AddSprite("walk02",minerPilgrimID.WALK02);
	    minerPilgrim.AddSprite("walk03",minerPilgrimID.WALK03);
	    minerPilgrim.AddSprite("fall01",minerPilgrimID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerPilgrim);
		
		return minerPilgrim;
    }
	
	
    /// <summary>
    /// Builds the MinerDemoDan object from minerDemoDanID values.
    /// </summary>
    static MetroSpriteAnimated CreateMinerDemoDan()
    {
	    MetroSpriteAnimated minerDemoDan=MetroSpriteAnimated.Create("MinerDemoDan",0.4f);
	    minerDemoDan.AddSprite("idle01",minerDemoDanID.IDLE01);
	    minerDemoDan.AddSprite("idle02",minerDemoDanID.IDLE02);
	    minerDemoDan.AddSprite("idle03",minerDemoDanID.IDLE03);
	    minerDemoDan.AddSprite("mining01",minerDemoDanID.MINING01);
	    minerDemoDan.AddSprite("mining02",minerDemoDanID.MINING02);
	    minerDemoDan.AddSprite("mining03",minerDemoDanID.MINING03);
	    minerDemoDan.AddSprite("mining04",minerDemoDanID.MINING04);
	    minerDemoDan.AddSprite("running01",minerDemoDanID.RUNNING01);
	    minerDemoDan.AddSprite("running02",minerDemoDanID.RUNNING02);
	    minerDemoDan.AddSprite("running03",minerDemoDanID.RUNNING03);
	    minerDemoDan.AddSprite("standby01",minerDemoDanID.STANDBY01);
	    minerDemoDan.AddSprite("standby02",minerDemoDanID.STANDBY02);
	    minerDemoDan.AddSprite("standby03",minerDemoDanID.STANDBY03);
	    minerDemoDan.AddSprite("walk01",minerDemoDanID.WALK01);
	    minerDemoDan.AddSprite("walk02",minerDemoDanID.WALK02);
	    minerDemoDan.AddSprite("walk03",minerDemoDanID.WALK03);
	    minerDemoDan.AddSprite("fall01",minerDemoDanID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerDemoDan);
		
		return minerDemoDan;
    }
	
	
    /// <summary>
    /// Builds the MinerAncientOne object. Its sprite IDs come from minerAncientID, whose name is
    /// shorter than the method and object names.
    /// </summary>
    static MetroSpriteAnimated CreateMinerAncientOne()
    {
	    MetroSpriteAnimated minerAncientOne=MetroSpriteAnimated.Create("MinerAncientOne",0.4f);
	    // Every entry in this method reads from minerAncientID. Any added sprite must use that
	    // same type.
	    minerAncientOne.AddSprite("idle01",minerAncientID.IDLE01);
	    minerAncientOne.AddSprite("idle02",minerAncientID.IDLE02);
	    minerAncientOne.AddSprite("idle03",minerAncientID.IDLE03);
	    minerAncientOne.AddSprite("mining01",minerAncientID.MINING01);
	    minerAncientOne.AddSprite("mining02",minerAncientID.MINING02);
	    minerAncientOne.AddSprite("mining03",minerAncientID.MINING03);
	    minerAncientOne.AddSprite("mining04",minerAncientID.MINING04);
	    minerAncientOne.AddSprite("running01",minerAncientID.RUNNING01);
	    minerAncientOne.AddSprite("running02",minerAncientID.RUNNING02);
	    minerAncientOne.AddSprite("running03",minerAncientID.RUNNING03);
	    minerAncientOne.AddSprite("standby01",minerAncientID.STANDBY01);
	    minerAncientOne.AddSprite("standby02",minerAncientID.STANDBY02);
	    minerAncientOne.AddSprite("standby03",minerAncientID.STANDBY03);
	    minerAncientOne.AddSprite("walk01",minerAncientID.WALK01);
	    minerAncientOne.AddSprite("walk02",minerAncientID.WALK02);
	    minerAncientOne.AddSprite("walk03",minerAncientID.WALK03);
	    minerAncientOne.AddSprite("fall01",minerAncientID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerAncientOne);
		
		return minerAncientOne;
    }
	
	
	
    /// <summary>
    /// Builds the Santa object. From here on, the factories pass Create a name without the Miner
    /// prefix, while the ID types keep the miner prefix (minerSantaID).
    /// </summary>
    static MetroSpriteAnimated CreateMinerSanta()
    {
	    // The first Create argument is "Santa", not "MinerSanta". Keep that difference in mind
	    // when matching this object to names used elsewhere.
	    MetroSpriteAnimated minerSanta=MetroSpriteAnimated.Create("Santa",0.4f);
	    minerSanta.AddSprite("idle01",minerSantaID.IDLE01);
	    minerSanta.AddSprite("idle02",minerSantaID.IDLE02);
	    minerSanta.AddSprite("idle03",minerSantaID.IDLE03);
	    minerSanta.AddSprite("mining01",minerSantaID.MINING01);
	    minerSanta.AddSprite("mining02",minerSantaID.MINING02);
	    minerSanta.AddSprite("mining03",minerSantaID.MINING03);
	    minerSanta.AddSprite("mining04",minerSantaID.MINING04);
	    minerSanta.AddSprite("running01",minerSantaID.RUNNING01);
	    minerSanta.AddSprite("running02",minerSantaID.RUNNING02);
	    minerSanta.AddSprite("running03",minerSantaID.RUNNING03);
	    minerSanta.AddSprite("standby01",minerSantaID.STANDBY01);
	    minerSanta.AddSprite("standby02",minerSantaID.STANDBY02);
	    minerSanta.AddSprite("standby03",minerSantaID.STANDBY03);
	    minerSanta.AddSprite("walk01",minerSantaID.WALK01);
	    minerSanta.AddSprite("walk02",minerSantaID.WALK02);
	    minerSanta.AddSprite("walk03",minerSantaID.WALK03);
	    minerSanta.AddSprite("fall01",minerSantaID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerSanta);
		
		return minerSanta;
    }
		
	
    /// <summary>
    /// Builds the Cupid object from minerCupidID values, passing "Cupid" to Create.
    /// </summary>
    static MetroSpriteAnimated CreateMinerCupid()
    {
	    MetroSpriteAnimated minerCupid=MetroSpriteAnimated.Create("Cupid",0.4f);
	    minerCupid.AddSprite("idle01",minerCupidID.IDLE01);
	    minerCupid.AddSprite("idle02",minerCupidID.IDLE02);
	    minerCupid.AddSprite("idle03",minerCupidID.IDLE03);
	    minerCupid.AddSprite("mining01",minerCupidID.MINING01);
	    minerCupid.AddSprite("mining02",minerCupidID.MINING02);
	    minerCupid.AddSprite("mining03",minerCupidID.MINING03);
	    minerCupid.AddSprite("mining04",minerCupidID.MINING04);
	    minerCupid.AddSprite("running01",minerCupidID.RUNNING01);
	    minerCupid.AddSprite("running02",minerCupidID.RUNNING02);
	    minerCupid.AddSprite("running03",minerCupidID.RUNNING03);
	    minerCupid.AddSprite("standby01",minerCupidID.STANDBY01);
	    minerCupid.AddSprite("standby02",minerCupidID.STANDBY02);
	    minerCupid.AddSprite("standby03",minerCupidID.STANDBY03);
	    minerCupid.AddSprite("walk01",minerCupidID.WALK01);
	    minerCupid.AddSprite("walk02",minerCupidID.WALK02);
	    minerCupid.AddSprite("walk03",minerCupidID.WALK03);
	    minerCupid.AddSprite("fall01",minerCupidID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerCupid);

		return minerCupid;
    }		
	
	
    /// <summary>
    /// Builds the Swan object from minerSwanID values, passing "Swan" to Create.
    /// </summary>
    static MetroSpriteAnimated CreateMinerSwan()
    {
	    MetroSpriteAnimated minerSwan=MetroSpriteAnimated.Create("Swan",0.4f);
	    minerSwan.AddSprite("idle01",minerSwanID.IDLE01);
	    minerSwan.AddSprite("idle02",minerSwanID.IDLE02);
	    minerSwan.AddSprite("idle03",minerSwanID.IDLE03);
	    minerSwan.AddSprite("mining01",minerSwanID.MINING01);
	    minerSwan.AddSprite("mining02",minerSwanID.MINING02);
	    minerSwan.AddSprite("mining03",minerSwanID.MINING03);
	    minerSwan.AddSprite("mining04",minerSwanID.MINING04);
	    minerSwan.AddSprite("running01",minerSwanID.RUNNING01);
	    minerSwan.AddSprite("running02",minerSwanID.RUNNING02);
	    minerSwan.AddSprite("running03",minerSwanID.RUNNING03);
	    minerSwan.AddSprite("standby01",minerSwanID.STANDBY01);
	    minerSwan.AddSprite("standby02",minerSwanID.STANDBY02);
	    minerSwan.AddSprite("standby03",minerSwanID.STANDBY03);
	    minerSwan.AddSprite("walk01",minerSwanID.WALK01);
	    minerSwan.AddSprite("walk02",minerSwanID.WALK02);
	    minerSwan.AddSprite("walk03",minerSwanID.WALK03);
	    minerSwan.AddSprite("fall01",minerSwanID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerSwan);

		return minerSwan;
    }		
	
	
	
    /// <summary>
    /// Builds the Jane object from minerJaneID values, passing "Jane" to Create.
    /// </summary>
    static MetroSpriteAnimated CreateMinerJane()
    {
	    MetroSpriteAnimated minerJane=MetroSpriteAnimated.Create("Jane",0.4f);
	    minerJane.AddSprite("idle01",minerJaneID.IDLE01);
	    minerJane.AddSprite("idle02",minerJaneID.IDLE02);
	    minerJane.AddSprite("idle03",minerJaneID.IDLE03);
	    minerJane.AddSprite("mining01",minerJaneID.MINING01);
	    minerJane.AddSprite("mining02",minerJaneID.MINING02);
	    minerJane.AddSprite("mining03",minerJaneID.MINING03);
	    minerJane.AddSprite("mining04",minerJaneID.MINING04);
	    minerJane.AddSprite("running01",minerJaneID.RUNNING01);
	    minerJane.AddSprite("running02",minerJaneID.RUNNING02);
	    minerJane.AddSprite("running03",minerJaneID.RUNNING03);
	    minerJane.AddSprite("standby01",minerJaneID.STANDBY01);
	    minerJane.AddSprite("standby02",minerJaneID.STANDBY02);
	    minerJane.AddSprite("standby03",minerJaneID.STANDBY03);
	    minerJane.AddSprite("walk01",minerJaneID.WALK01);
	    minerJane.AddSprite("walk02",minerJaneID.WALK02);
	    minerJane.AddSprite("walk03",minerJaneID.WALK03);
	    minerJane.AddSprite("fall01",minerJaneID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerJane);

		return minerJane;
    }
	
	
	
    /// <summary>
    /// Builds the Brock object from minerBrockID values, passing "Brock" to Create.
    /// </summary>
    static MetroSpriteAnimated CreateMinerBrock()
    {
	    MetroSpriteAnimated minerBrock=MetroSpriteAnimated.Create("Brock",0.4f);
	    minerBrock.AddSprite("idle01",minerBrockID.IDLE01);
	    minerBrock.AddSprite("idle02",minerBrockID.IDLE02);
	    minerBrock.AddSprite("idle03",minerBrockID.IDLE03);
	    minerBrock.AddSprite("mining01",minerBrockID.MINING01);
	    minerBrock.AddSprite("mining02",minerBrockID.MINING02);
	    minerBrock.AddSprite("mining03",minerBrockID.MINING03);
	    minerBrock.AddSprite("mining04",minerBrockID.MINING04);
	    minerBrock.AddSprite("running01",minerBrockID.RUNNING01);
	    minerBrock.AddSprite("running02",minerBrockID.RUNNING02);
	    minerBrock.AddSprite("running03",minerBrockID.RUNNING03);
	    minerBrock.AddSprite("standby01",minerBrockID.STANDBY01);
	    minerBrock.AddSprite("standby02",minerBrockID.STANDBY02);
	    minerBrock.AddSprite("standby03",minerBrockID.STANDBY03);
	    minerBrock.AddSprite("walk01",minerBrockID.WALK01);
	    minerBrock.AddSprite("walk02",minerBrockID.WALK02);
	    minerBrock.AddSprite("walk03",minerBrockID.WALK03);
	    minerBrock.AddSprite("fall01",minerBrockID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerBrock);

		return minerBrock;
    }		
		
		
    /// <summary>
    /// Builds the BunnyPenny object from minerBunnyPennyID values. BunnyPenny, BunnyHunter,
    /// KnightPenny and KnightHunter all follow the same unprefixed naming.
    /// </summary>
    static MetroSpriteAnimated CreateMinerBunnyPenny()
    {
	    MetroSpriteAnimated minerBunnyPenny=MetroSpriteAnimated.Create("BunnyPenny",0.4f);
		
	    minerBunnyPenny.AddSprite("idle01",minerBunnyPennyID.IDLE01);
	    minerBunnyPenny.AddSprite("idle02",minerBunnyPennyID.IDLE02);
	    minerBunnyPenny.AddSprite("idle03",minerBunnyPennyID.IDLE03);
	    minerBunnyPenny.AddSprite("mining01",minerBunnyPennyID.MINING01);
	    minerBunnyPenny.AddSprite("mining02",minerBunnyPennyID.MINING02);
	    minerBunnyPenny.AddSprite("mining03",minerBunnyPennyID.MINING03);
	    minerBunnyPenny.AddSprite("mining04",minerBunnyPennyID.MINING04);
	    minerBunnyPenny.AddSprite("running01",minerBunnyPennyID.RUNNING01);
	    minerBunnyPenny.AddSprite("running02",minerBunnyPennyID.RUNNING02);
	    minerBunnyPenny.AddSprite("running03",minerBunnyPennyID.RUNNING03);
	    minerBunnyPenny.AddSprite("standby01",minerBunnyPennyID.STANDBY01);
	    minerBunnyPenny.AddSprite("standby02",minerBunnyPennyID.STANDBY02);
	    minerBunnyPenny.AddSprite("standby03",minerBunnyPennyID.STANDBY03);
	    minerBunnyPenny.AddSprite("walk01",minerBunnyPennyID.WALK01);
	    minerBunnyPenny.AddSprite("walk02",minerBunnyPennyID.WALK02);
	    minerBunnyPenny.AddSprite("walk03",minerBunnyPennyID.WALK03);
	    minerBunnyPenny.AddSprite("fall01",minerBunnyPennyID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerBunnyPenny);
		
		return minerBunnyPenny;
    }	
	
		
		
    /// <summary>
    /// Builds the BunnyHunter object from minerBunnyHunterID values.
    /// </summary>
    static MetroSpriteAnimated CreateMinerBunnyHunter()
    {
	    MetroSpriteAnimated minerBunnyHunter=MetroSpriteAnimated.Create("BunnyHunter",0.4f);
		
	    minerBunnyHunter.AddSprite("idle01",minerBunnyHunterID.IDLE01);
	    minerBunnyHunter.AddSprite("idle02",minerBunnyHunterID.IDLE02);
	    minerBunnyHunter.AddSprite("idle03",minerBunnyHunterID.IDLE03);
	    minerBunnyHunter.AddSprite("mining01",minerBunnyHunterID.MINING01);
	    minerBunnyHunter.AddSprite("mining02",minerBunnyHunterID.MINING02);
	    minerBunnyHunter.AddSprite("mining03",minerBunnyHunterID.MINING03);
	    minerBunnyHunter.AddSprite("mining04",minerBunnyHunterID.MINING04);
	    minerBunnyHunter.AddSprite("running01",minerBunnyHunterID.RUNNING01);
	    minerBunnyHunter.AddSprite("running02",minerBunnyHunterID.RUNNING02);
	    minerBunnyHunter.AddSprite("running03",minerBunnyHunterID.RUNNING03);
	    minerBunnyHunter.AddSprite("standby01",minerBunnyHunterID.STANDBY01);
	    minerBunnyHunter.AddSprite("standby02",minerBunnyHunterID.STANDBY02);
	    minerBunnyHunter.AddSprite("standby03",minerBunnyHunterID.STANDBY03);
	    minerBunnyHunter.AddSprite("walk01",minerBunnyHunterID.WALK01);
	    minerBunnyHunter.AddSprite("walk02",minerBunnyHunterID.WALK02);
	    minerBunnyHunter.AddSprite("walk03",minerBunnyHunterID.WALK03);
	    minerBunnyHunter.AddSprite("fall01",minerBunnyHunterID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerBunnyHunter);
		
		return minerBunnyHunter;
    }	
		
		
    /// <summary>
    /// Builds the KnightPenny object from minerKnightPennyID values.
    /// </summary>
    static MetroSpriteAnimated CreateMinerKnightPenny()
    {
	    MetroSpriteAnimated minerKnightPenny=MetroSpriteAnimated.Create("KnightPenny",0.4f);
		
	    minerKnightPenny.AddSprite("idle01",minerKnightPennyID.IDLE01);
	    minerKnightPenny.AddSprite("idle02",minerKnightPennyID.IDLE02);
	    minerKnightPenny.AddSprite("idle03",minerKnightPennyID.IDLE03);
	    minerKnightPenny.AddSprite("mining01",minerKnightPennyID.MINING01);
	    minerKnightPenny.AddSprite("mining02",minerKnightPennyID.MINING02);
	    minerKnightPenny.AddSprite("mining03",minerKnightPennyID.MINING03);
	    minerKnightPenny.AddSprite("mining04",minerKnightPennyID.MINING04);
	    minerKnightPenny.AddSprite("running01",minerKnightPennyID.RUNNING01);
	    minerKnightPenny.AddSprite("running02",minerKnightPennyID.RUNNING02);
	    minerKnightPenny.AddSprite("running03",minerKnightPennyID.RUNNING03);
	    minerKnightPenny.AddSprite("standby01",minerKnightPennyID.STANDBY01);
	    minerKnightPenny.AddSprite("standby02",minerKnightPennyID.STANDBY02);
	    minerKnightPenny.AddSprite("standby03",minerKnightPennyID.STANDBY03);
	    minerKnightPenny.AddSprite("walk01",minerKnightPennyID.WALK01);
	    minerKnightPenny.AddSprite("walk02",minerKnightPennyID.WALK02);
	    minerKnightPenny.AddSprite("walk03",minerKnightPennyID.WALK03);
	    minerKnightPenny.AddSprite("fall01",minerKnightPennyID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerKnightPenny);
		
		return minerKnightPenny;
    }	
	
		
    /// <summary>
    /// Builds the KnightHunter object from minerKnightHunterID values. It is the last of the twenty
    /// factories reachable from CreateMiner.
    /// </summary>
    static MetroSpriteAnimated CreateMinerKnightHunter()
    {
	    MetroSpriteAnimated minerKnightHunter=MetroSpriteAnimated.Create("KnightHunter",0.4f);
		
	    minerKnightHunter.AddSprite("idle01",minerKnightHunterID.IDLE01);
	    minerKnightHunter.AddSprite("idle02",minerKnightHunterID.IDLE02);
	    minerKnightHunter.AddSprite("idle03",minerKnightHunterID.IDLE03);
	    minerKnightHunter.AddSprite("mining01",minerKnightHunterID.MINING01);
	    minerKnightHunter.AddSprite("mining02",minerKnightHunterID.MINING02);
	    minerKnightHunter.AddSprite("mining03",minerKnightHunterID.MINING03);
	    minerKnightHunter.AddSprite("mining04",minerKnightHunterID.MINING04);
	    minerKnightHunter.AddSprite("running01",minerKnightHunterID.RUNNING01);
	    minerKnightHunter.AddSprite("running02",minerKnightHunterID.RUNNING02);
	    minerKnightHunter.AddSprite("running03",minerKnightHunterID.RUNNING03);
	    minerKnightHunter.AddSprite("standby01",minerKnightHunterID.STANDBY01);
	    minerKnightHunter.AddSprite("standby02",minerKnightHunterID.STANDBY02);
	    minerKnightHunter.AddSprite("standby03",minerKnightHunterID.STANDBY03);
	    minerKnightHunter.AddSprite("walk01",minerKnightHunterID.WALK01);
	    minerKnightHunter.AddSprite("walk02",minerKnightHunterID.WALK02);
	    minerKnightHunter.AddSprite("walk03",minerKnightHunterID.WALK03);
	    minerKnightHunter.AddSprite("fall01",minerKnightHunterID.FALL01);
		
		// Registers the shared animations after the sprites, like every other factory.
		RegisterMinerAnimations(minerKnightHunter);
		
		return minerKnightHunter;
    }	
	
    /// <summary>
    /// The only public entry point. It turns a MinerId into a fully set-up animated sprite, or
    /// returns null for an id without a case. Adding a character means writing a factory in the
    /// pattern above and adding a case here.
    /// </summary>
    public static MetroSpriteAnimated CreateMiner(MinerId miner)
    {
        // Each case calls its factory again, so every call runs Create, the seventeen AddSprite
        // calls and RegisterMinerAnimations anew. The six animation definitions stay the same
        // objects every time.
        switch (miner)
        {
        case MinerId.boy:
            return CreateMinerBoy();
        case MinerId.droid:
            return CreateMinerDroid();
        case MinerId.girl:
            return CreateMinerGirl();
        case MinerId.goblin:
            return CreateMinerGoblin();
        case MinerId.mummy:
            return CreateMinerMummy();
        // pilgrim is matched before puppy here, while the factories are defined in the other
        // order. In a switch, case order does not change which factory runs.
        case MinerId.pilgrim:
            return CreateMinerPilgrim();
        case MinerId.puppy:
            return CreateMinerPuppy();
        case MinerId.sassy:
            return CreateMinerSassy();
        case MinerId.viking:
            return CreateMinerViking();
        case MinerId.demoDan:
            return CreateMinerDemoDan();
        // ancientOne maps to CreateMinerAncientOne, which reads from minerAncientID.
        case MinerId.ancientOne:
            return CreateMinerAncientOne();
        // The cases from santa through knightHunter call the factories that pass unprefixed names
        // to Create.
        case MinerId.santa:
            return CreateMinerSanta();
        case MinerId.cupid:
            return CreateMinerCupid();
        case MinerId.swan:
            return CreateMinerSwan();
        case MinerId.jane:
            return CreateMinerJane();
        case MinerId.brock:
            return CreateMinerBrock();
        case MinerId.bunnyPenny:
            return CreateMinerBunnyPenny();
        case MinerId.bunnyHunter:
            return CreateMinerBunnyHunter();
        case MinerId.knightPenny:
            return CreateMinerKnightPenny();
        case MinerId.knightHunter:
            return CreateMinerKnightHunter();
        }
        // Reached for any MinerId value with no case above, including an integer cast to MinerId.
        // The message goes to the Unity console, and the caller receives null, so the result must
        // be checked before use.
        Debug.Log("MetroSpriteAnimated is missing for " + miner);
        return null;
    }
}
