using UnityEngine;
using System.Collections.Generic;
using System;
using P31.ThirdParty.LitJson;
using DynamicConfig;
using Com.Google.Android.Vending.Expansion.Downloader;

public abstract class MineGenerator {

	protected MineConfig _mineConfig;
	protected MineBlockDistributionConfig _distributions;

	// Block generation wheights
	protected Dictionary<BlockType, float> _baseValues;
	protected Dictionary<BlockType, float> _modifiers;

	// passes
	protected bool _useFirstLineGiftsPass = false;
	protected bool _useFriendsPass = false;
	protected bool _useCharactersPass = false;

	// setpiece configuration
	protected List<string> _setPieceIds;
	protected int _minInterval;
	protected int _maxInterval;

	private const float _samplingScale = 0.3f;

	public abstract void GenerateStart(int to, int skyHeight);
	public abstract void Generate(int from, int to, int skyHeight);

	protected MineGenerator(GameConfigurator gameConfig, Dictionary<BlockType, float> baseValues, Dictionary<BlockType, float> modifiers) {
		_mineConfig = gameConfig.MineConfig;
		_distributions = Databases.BlockDistributionDB.GetMineBlockDistributionConfig(_mineConfig.MineID);
		_baseValues = baseValues;
		_modifiers = modifiers;
		_useFirstLineGiftsPass = gameConfig.DoFirstLineGiftsPass;
		_useFriendsPass = gameConfig.DoFriendsPass;
		_useCharactersPass = gameConfig.DoCharactersPass;

		_setPieceIds = gameConfig.SetPieces;
		_minInterval = gameConfig.MinInterval;
		_maxInterval = gameConfig.MaxInterval;
	}

	protected Block GetBlock(int x, int depth) {
		return Singleton<MineManager>.Instance.GetBlock(x, depth);
	}

	protected void SetBlock(int x, int depth, Block block) {
		Singleton<MineManager>.Instance.SetBlock(x, depth, block);
	}

	protected void BlocksPass(int from, int to, int skyHeight) {
		// Iterate each block type config
		foreach (BlockType type in _distributions.Keys) {
			// For each type, iterate each distribution rule
			foreach (BlockDistributionRule cfg in _distributions[type]) {
				// base + overriding values (bonuses) for this block type
				float value = cfg.Value + (_baseValues.ContainsKey(type) ? _baseValues[type] : 0f);
				// if there is a modifier for this block type
				if (_modifiers.ContainsKey(type)) {
					value *= (1f + _modifiers[type]);
				} else if (cfg.MustBeUnlocked) {
					// if the rule says that this block MUST to be unlocked, skip the rule
					continue;
				}

				// arsing depth limits :
				int ruleDepthMin = ParseRuleDepthLimit(cfg.DepthMin, skyHeight);
				int ruleDepthMax = ParseRuleDepthLimit(cfg.DepthMax, skyHeight);
				// we now knwo the max range of this rule
				int maxDepthMin = Math.Max(from, ruleDepthMin);
				int maxDepthMax = (ruleDepthMax < 0) ? to : Math.Min(to, ruleDepthMax);

				BlockType realBlockToPlace = FilterBlockType(type, _mineConfig);

				// Call the appropriate block generation pass
				if (cfg.Distribution == Distribution.noise) {
					NoisePass(realBlockToPlace, maxDepthMin, maxDepthMax, value);
				} else if (cfg.Distribution == Distribution.scatter) {
					ScatterPass(realBlockToPlace, maxDepthMin, maxDepthMax, value);
				}
			}
		}
	}

	private int ParseRuleDepthLimit(string limit, int skyHeight) {
		int value = 0;
		if (!int.TryParse(limit, out value)) {
			StringComparison cmp = StringComparison.OrdinalIgnoreCase;
			if (string.Equals(limit, "sky", cmp)) {
				value = skyHeight;
			} else if (string.Equals(limit, "skyOffset", cmp)) {
				value = skyHeight + 2;
			} else if (string.Equals(limit, "infinite", cmp)) {
				value = -1;
			}
		}
		return value;
	}

	protected void SetPiecesPass(int from, int to, int skyHeight, int maxCount = 5) {
		List<SetPieceConfig> cfgs = Databases.SetPieceDB.GetSetPieces();
		cfgs.RemoveAll(spc => !_setPieceIds.Contains(spc.ID));
		int depth = Mathf.Max(from + UnityEngine.Random.Range(_minInterval, _maxInterval), skyHeight-1);
		int count = 0;
		int width = Singleton<MineManager>.Instance.Width;
		while (depth < to && count < maxCount) {
			count += 1;
			WeightedList<SetPieceConfig> cfgList = new WeightedList<SetPieceConfig>();
			cfgs.FindAll(spc => (spc.MinDepth < depth) && ((spc.MaxDepth < 0) || (spc.MaxDepth > depth))).ForEach(spc => cfgList.Add(spc, spc.Weigth));
			SetPieceConfig cfg = cfgList.Pick();
			if (cfg != null) {
				// dont generate past this.depth
				if (depth > 0 && depth + cfg.GetDepth() < to) {
					for (int x = 0; x < width; x += 1) {
						for (int y = depth; y < depth + cfg.GetDepth(); y += 1) {
							BlockType bt = FilterBlockType(cfg.GetBlockType(width, y - depth, x), _mineConfig);
							if (bt != BlockType.empty) {
								SetBlock(x, y, BlockFactory.Create(x, y, bt));
							}
						}
					}
				}
				// a bit random because a depth of 10 might intersecta setpiece with hard
				// blocks behing it, but a depth of 20 might intersect a setpiece with
				// soft blocks.. While the depth is wery well known, the combination of
				// blocks at each depth is super unknown..
				depth += cfg.GetDepth() + UnityEngine.Random.Range(_minInterval, _maxInterval);
			} else {
				depth += UnityEngine.Random.Range(_minInterval, _maxInterval);
			}
		}
	}

	public static BlockType FilterBlockType(BlockType source, MineConfig mineConfig) {
		// Map this block type to the correct variant based on mine conditions
		BlockType result = source;
		switch(Databases.BlockDB.GetConfig(source).FillerType)
		{
		case FillerType.soft:
			result = mineConfig.SoftFiller;
			break;
		case FillerType.hard:
			result = mineConfig.HardFiller;
			break;
		case FillerType.barrier:
			result = mineConfig.BarrierFiller;
			break;
		default:
			break;
		}
		return result;
	}

	protected void NoisePass( BlockType bt, int minDepth, int maxDepth, float uniformVal ) {
		Perlin mineNoise = new Perlin();
		float val = Perlin.UniformToPerlin ( uniformVal );
		for (int x=0; x<Singleton<MineManager>.Instance.Width; x++) {
			for (int y = minDepth; y < maxDepth; y++) {
				float v = mineNoise.Noise( _samplingScale*x, _samplingScale*y )+0.5f;
				if( v < val ) {
					SetBlock( x, y, BlockFactory.Create( x,y,bt ) );
				}
			}
		}
	}

	protected void ScatterPass( BlockType bt, int minDepth, int maxDepth, float val ) {
		for (int x = 0; x < Singleton<MineManager>.Instance.Width; x++) {
			for (int y = minDepth; y < maxDepth; y++) {
				if ( UnityEngine.Random.Range(0f, 1f) < val && GetBlock(x, y).IsEmpty()) {
					int realY = y;
					while(realY+1 < maxDepth && GetBlock(x, realY+1).IsEmpty()) realY++;
					if(realY < maxDepth) SetBlock(x, realY, BlockFactory.Create(x, realY, bt));
				}
			}
		}
	}
}

public class NormalMineGenerator : MineGenerator {

	Dictionary<BlockType, int> _characters;

	public NormalMineGenerator(GameConfigurator gameConfig, Dictionary<BlockType, float> baseValues, Dictionary<BlockType, float> modifiers) : base(gameConfig, baseValues, modifiers) {
		_characters = AutoSingleton<CharacterManager>.Instance.GetFrozenCharacters();
	}

	public override void GenerateStart(int to, int skyHeight) {
		Generate (0, to, skyHeight);
		if (_useFirstLineGiftsPass) {
			FirstRowPass(skyHeight);
		}
	}

	public override void Generate(int from, int to, int skyHeight) {
		
		BlocksPass (from, to, skyHeight);
		SetPiecesPass(from, to, skyHeight);

		if (_useFriendsPass) {
			FriendsPass(from, to, skyHeight);
		}

		if (_useCharactersPass) {
			CharactersPass(from, to, skyHeight);
		}
	}

	private void FriendsPass(int from, int to, int skyHeight) {
		int realFrom = from - skyHeight + 1;
		int realTo = to - skyHeight + 1;
		List<LeaderboardScore> scores = AutoSingleton<FriendBlockManager>.Instance.GetScores(realFrom, realTo);
		List<int> dones = new List<int>();
		int y;
		foreach (LeaderboardScore s in scores) {
			y = Mathf.RoundToInt((float)s._value)+(skyHeight-1);
			if ( y <= skyHeight) continue;
			if (dones.Contains(y)) continue;
			if( y >= from && y < to) {
				dones.Add(y);
				int x = UnityEngine.Random.Range(0, Singleton<MineManager>.Instance.Width);
				SetBlock(x, y, new BlockFriend(s._username, s.UserId(), x, y, BlockType.friend));
				if (x > 0) SetBlock(x-1, y, BlockFactory.Create(x-1, y, BlockType.air));
				if (x < Singleton<MineManager>.Instance.Width-1) SetBlock(x+1, y, BlockFactory.Create(x+1, y, BlockType.air));
			} else {
				Debug.LogWarning("Was trying to add a social block at an invalid depth!");
			}
		}
	}

	private void CharactersPass(int from, int to, int skyHeight) {

		int y;

		foreach (KeyValuePair<BlockType, int> pair in _characters) {
			BlockType t = pair.Key;
			if (Databases.BlockDB.HasValidTexture(t, true)) {
				y = pair.Value + (skyHeight-1);
				if (y >= from && y < to) {
					int x = UnityEngine.Random.Range(0, Singleton<MineManager>.Instance.Width);
					SetBlock(x, y, BlockFactory.Create(x, y, t));
				}
			}
		}
	}

	private void FirstRowPass(int skyHeight)
	{
		int startPosX = Mathf.FloorToInt(Singleton<MineManager>.Instance.Width * 0.5f);
		int y = skyHeight - 1;

		if (AutoSingleton<PRTBlockManager>.Instance.IsAvailable())
		{
			// Place PRT potato block if available
			SetBlock(startPosX, y, BlockFactory.Create(startPosX, y, BlockType.prt));
			AutoSingleton<PRTBlockManager>.Instance.IncrementViewCount();
		}
		else if (AutoSingleton<AdsBlockManager>.Instance.IsAvailable())
		{
			// Place ads block if available
			SetBlock(startPosX, y, BlockFactory.Create(startPosX, y, BlockType.ads));
		}
		else
		{
			// Place invite a friend? block if the user is eligible
			bool showInviteBlock = AutoSingleton<FriendsManager>.Instance.CanShowFriendsInviteBlock();
			if (showInviteBlock)
			{
				SetBlock(startPosX, y, BlockFactory.Create(startPosX, y, BlockType.invite));
				startPosX++;
			}

			// Place friends invite reward block if the user can redeem
			bool hasInviteReward = AutoSingleton<FriendsInviteManager>.Instance.HasRewardToRedeem();
			if (hasInviteReward && startPosX <= Singleton<MineManager>.Instance.Width)
			{
				SetBlock(startPosX, y, BlockFactory.Create(startPosX, y, BlockType.rewardFromInvite));
				startPosX++;
			}

			// Place gift blocks to the sky
			int giftCount = AutoSingleton<FacebookGiftsManager>.Instance.GiftCount();
			for (int i = 0; i < giftCount && startPosX < Singleton<MineManager>.Instance.Width; startPosX++, i++)
			{
				SetBlock(startPosX, y, BlockFactory.Create(startPosX, y, BlockType.gift));
			}

			// Place challenge a friend block if available
			int challengeSlotAvailable = Singleton<MineManager>.Instance.Width - 3;  // no more than this!
			if (startPosX <= challengeSlotAvailable)
			{
				User friend = AutoSingleton<FriendsManager>.Instance.GetChallengeableFriend();
				if (friend != null)
				{
					SetBlock(challengeSlotAvailable, y, new BlockFriend("", friend._id, challengeSlotAvailable, y, BlockType.friendChallenge));
				}
			}

			// Place a christmas present to the middle of the screen
			#if UNITY_ANDROID
			if (AutoSingleton<XMasGiftManager>.Instance.IsGiftAvailable())
			{
				int xmasGiftPosX = Mathf.FloorToInt(Singleton<MineManager>.Instance.Width * 0.5f);
				SetBlock(xmasGiftPosX, y, BlockFactory.Create(xmasGiftPosX, y, BlockType.xmasGift));
			}
			#endif
		}
	}

}
