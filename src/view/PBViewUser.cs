/*
 * Describes one player's snapshot as a single protobuf message. It combines nested messages,
 * repeated lists and scalar values under tags 2 to 131. Lists are created empty and nested
 * messages start null, so an unsent list reads back as empty and an unsent nested message reads
 * back as null. Every scalar uses a backing field plus an XxxSpecified flag that its setter
 * raises, and protobuf-net writes the scalar only while that flag is true. Through IExtensible,
 * fields whose tags this class does not declare are kept in the extension object and written back
 * out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUser")]
	public class PBViewUser : IExtensible
	{
		/// <summary>
		/// Starts null. When a read meets a tag this class does not declare, such as 1 or 13,
		/// protobuf-net fills this field through GetExtensionObject and replays those bytes on the
		/// next write.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// An empty buildings list writes nothing, so on the wire it cannot be told apart from one
		/// never sent. hasBuildings at tag 10 is a separate value with its own Specified state.
		/// </summary>
		[ProtoMember(2, Name="buildings")]
		public List<PBViewBuilding> buildings { get; set; } = new List<PBViewBuilding>();

		/// <summary>
		/// Nested messages like this start null. A null one is skipped when writing, and it stays
		/// null after reading data that holds no tag 3.
		/// </summary>
		[ProtoMember(3, Name="tavern")]
		public PBViewUserTavern tavern { get; set; }

		[ProtoMember(4, Name="heroes")]
		public List<PBViewHero> heroes { get; set; } = new List<PBViewHero>();

		[ProtoMember(5, Name="soulFragments")]
		public List<PBViewSoulFragment> soulFragments { get; set; } = new List<PBViewSoulFragment>();

		[ProtoMember(6, Name="altar")]
		public PBViewUserAltar altar { get; set; }

		[ProtoMember(7, Name="equips")]
		public List<PBViewEquip> equips { get; set; } = new List<PBViewEquip>();

		[ProtoMember(8, Name="army")]
		public PBViewArmy army { get; set; }

		/// <summary>
		/// Backing store for hasHeroes, kept apart from the property so the setter can also raise
		/// hasHeroesSpecified. Every scalar below repeats this field, property and Specified
		/// pattern.
		/// </summary>
		private bool _hasHeroes;
		[ProtoMember(9, Name="hasHeroes")]
		public bool hasHeroes
		{
			get { return _hasHeroes; }
			// Any assignment, false included, raises hasHeroesSpecified. protobuf-net checks that
			// flag before writing tag 9, and on read it calls this setter, so a decoded value is
			// marked as present too.
			set { _hasHeroes = value; hasHeroesSpecified = true; }
		}
		/// <summary>
		/// Only assigning false here clears presence. _hasHeroes keeps its value, so the getter
		/// still returns it while tag 9 is left out.
		/// </summary>
		public bool hasHeroesSpecified { get; set; }

		private bool _hasBuildings;
		[ProtoMember(10, Name="hasBuildings")]
		public bool hasBuildings
		{
			get { return _hasBuildings; }
			set { _hasBuildings = value; hasBuildingsSpecified = true; }
		}
		public bool hasBuildingsSpecified { get; set; }

		private bool _hasSoulFragments;
		[ProtoMember(11, Name="hasSoulFragments")]
		public bool hasSoulFragments
		{
			get { return _hasSoulFragments; }
			set { _hasSoulFragments = value; hasSoulFragmentsSpecified = true; }
		}
		public bool hasSoulFragmentsSpecified { get; set; }

		private bool _hasEquips;
		[ProtoMember(12, Name="hasEquips")]
		public bool hasEquips
		{
			get { return _hasEquips; }
			set { _hasEquips = value; hasEquipsSpecified = true; }
		}
		public bool hasEquipsSpecified { get; set; }

		/// <summary>
		/// Tags jump from 12 to 23 here and skip further numbers later on. The number in the
		/// attribute, not the member's position, fixes the wire field, so moving members around is
		/// harmless but changing a number breaks exchange with peers using the old one.
		/// </summary>
		private int _level;
		[ProtoMember(23, Name="level")]
		public int level
		{
			get { return _level; }
			set { _level = value; levelSpecified = true; }
		}
		public bool levelSpecified { get; set; }

		private int _cityLevel;
		[ProtoMember(24, Name="cityLevel")]
		public int cityLevel
		{
			get { return _cityLevel; }
			set { _cityLevel = value; cityLevelSpecified = true; }
		}
		public bool cityLevelSpecified { get; set; }

		private int _usedPopulation;
		[ProtoMember(25, Name="usedPopulation")]
		public int usedPopulation
		{
			get { return _usedPopulation; }
			set { _usedPopulation = value; usedPopulationSpecified = true; }
		}
		public bool usedPopulationSpecified { get; set; }

		/// <summary>
		/// Example: on a new PBViewUser with gold never assigned, goldSpecified is false and tag 26
		/// is left out. After gold = 500 the flag is true and tag 26 is written with 500; the
		/// reader's copy then holds 500 with goldSpecified true.
		/// </summary>
		private int _gold;
		[ProtoMember(26, Name="gold")]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; goldSpecified = true; }
		}
		public bool goldSpecified { get; set; }

		private int _mojo;
		[ProtoMember(27, Name="mojo")]
		public int mojo
		{
			get { return _mojo; }
			set { _mojo = value; mojoSpecified = true; }
		}
		public bool mojoSpecified { get; set; }

		private int _xp;
		[ProtoMember(28, Name="xp")]
		public int xp
		{
			get { return _xp; }
			set { _xp = value; xpSpecified = true; }
		}
		public bool xpSpecified { get; set; }

		private int _bagCapacity;
		[ProtoMember(32, Name="bagCapacity")]
		public int bagCapacity
		{
			get { return _bagCapacity; }
			set { _bagCapacity = value; bagCapacitySpecified = true; }
		}
		public bool bagCapacitySpecified { get; set; }

		private bool _hasGems;
		[ProtoMember(33, Name="hasGems")]
		public bool hasGems
		{
			get { return _hasGems; }
			set { _hasGems = value; hasGemsSpecified = true; }
		}
		public bool hasGemsSpecified { get; set; }

		/// <summary>
		/// This tag 34 list sits beside the hasGems value at tag 33. Tag order in the class does
		/// not matter, because protobuf-net accepts fields in any order on read.
		/// </summary>
		[ProtoMember(34, Name="gem")]
		public List<PBViewGem> gem { get; set; } = new List<PBViewGem>();

		[ProtoMember(35, Name="tech")]
		public PBViewUserTech tech { get; set; }

		private bool _hasFriends;
		[ProtoMember(36, Name="hasFriends")]
		public bool hasFriends
		{
			get { return _hasFriends; }
			set { _hasFriends = value; hasFriendsSpecified = true; }
		}
		public bool hasFriendsSpecified { get; set; }

		/// <summary>
		/// friends, inviteUsers and blackList share the PBViewUserSimple element type but use tags
		/// 37, 39 and 50. Only those tags keep their entries apart on the wire.
		/// </summary>
		[ProtoMember(37, Name="friends")]
		public List<PBViewUserSimple> friends { get; set; } = new List<PBViewUserSimple>();

		private bool _hasFriendsInvite;
		[ProtoMember(38, Name="hasFriendsInvite")]
		public bool hasFriendsInvite
		{
			get { return _hasFriendsInvite; }
			set { _hasFriendsInvite = value; hasFriendsInviteSpecified = true; }
		}
		public bool hasFriendsInviteSpecified { get; set; }

		[ProtoMember(39, Name="inviteUsers")]
		public List<PBViewUserSimple> inviteUsers { get; set; } = new List<PBViewUserSimple>();

		private bool _hasHelpUserInfo;
		[ProtoMember(40, Name="hasHelpUserInfo")]
		public bool hasHelpUserInfo
		{
			get { return _hasHelpUserInfo; }
			set { _hasHelpUserInfo = value; hasHelpUserInfoSpecified = true; }
		}
		public bool hasHelpUserInfoSpecified { get; set; }

		/// <summary>
		/// A null helpUserInfo is not written. hasHelpUserInfo at tag 40 is stored independently,
		/// and neither setter touches the other, so the two can disagree.
		/// </summary>
		[ProtoMember(41, Name="helpUserInfo")]
		public PBViewHelpUserInfo helpUserInfo { get; set; }

		private int _addFriend;
		[ProtoMember(42, Name="addFriend")]
		public int addFriend
		{
			get { return _addFriend; }
			set { _addFriend = value; addFriendSpecified = true; }
		}
		public bool addFriendSpecified { get; set; }

		[ProtoMember(43, Name="arena")]
		public PBViewArenaPVP arena { get; set; }

		[ProtoMember(44, Name="tasks")]
		public List<PBViewUserTask> tasks { get; set; } = new List<PBViewUserTask>();

		[ProtoMember(45, Name="userInfo")]
		public PBViewUserSimple userInfo { get; set; }

		private bool _hasItems;
		[ProtoMember(46, Name="hasItems")]
		public bool hasItems
		{
			get { return _hasItems; }
			set { _hasItems = value; hasItemsSpecified = true; }
		}
		public bool hasItemsSpecified { get; set; }

		[ProtoMember(47, Name="items")]
		public List<PBViewItem> items { get; set; } = new List<PBViewItem>();

		private int _stamina;
		[ProtoMember(48, Name="stamina")]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; staminaSpecified = true; }
		}
		public bool staminaSpecified { get; set; }

		private bool _hasBlacks;
		[ProtoMember(49, Name="hasBlacks")]
		public bool hasBlacks
		{
			get { return _hasBlacks; }
			set { _hasBlacks = value; hasBlacksSpecified = true; }
		}
		public bool hasBlacksSpecified { get; set; }

		[ProtoMember(50, Name="blackList")]
		public List<PBViewUserSimple> blackList { get; set; } = new List<PBViewUserSimple>();

		[ProtoMember(51, Name="instance")]
		public PBViewInstance instance { get; set; }

		private int _enlargeProgress;
		[ProtoMember(52, Name="enlargeProgress")]
		public int enlargeProgress
		{
			get { return _enlargeProgress; }
			set { _enlargeProgress = value; enlargeProgressSpecified = true; }
		}
		public bool enlargeProgressSpecified { get; set; }

		private bool _hasTasks;
		[ProtoMember(53, Name="hasTasks")]
		public bool hasTasks
		{
			get { return _hasTasks; }
			set { _hasTasks = value; hasTasksSpecified = true; }
		}
		public bool hasTasksSpecified { get; set; }

		private int _leftStaminaRecoverTime;
		[ProtoMember(54, Name="leftStaminaRecoverTime")]
		public int leftStaminaRecoverTime
		{
			get { return _leftStaminaRecoverTime; }
			set { _leftStaminaRecoverTime = value; leftStaminaRecoverTimeSpecified = true; }
		}
		public bool leftStaminaRecoverTimeSpecified { get; set; }

		/// <summary>
		/// Here the list (tag 55) comes before its hasArenaOpps value (tag 56), which is the
		/// reverse of the gem pair. Each still has its own tag, so neither order affects the other.
		/// </summary>
		[ProtoMember(55, Name="arenaOpps")]
		public List<PBViewPVPOpponent> arenaOpps { get; set; } = new List<PBViewPVPOpponent>();

		private bool _hasArenaOpps;
		[ProtoMember(56, Name="hasArenaOpps")]
		public bool hasArenaOpps
		{
			get { return _hasArenaOpps; }
			set { _hasArenaOpps = value; hasArenaOppsSpecified = true; }
		}
		public bool hasArenaOppsSpecified { get; set; }

		private bool _hasArtifact;
		[ProtoMember(57, Name="hasArtifact")]
		public bool hasArtifact
		{
			get { return _hasArtifact; }
			set { _hasArtifact = value; hasArtifactSpecified = true; }
		}
		public bool hasArtifactSpecified { get; set; }

		/// <summary>
		/// artifacts (tag 58) and scrolls (tag 80) share the PBViewHeroArtifact element type. Only
		/// the tag keeps them apart, so swapping the two numbers would swap the lists on read.
		/// </summary>
		[ProtoMember(58, Name="artifacts")]
		public List<PBViewHeroArtifact> artifacts { get; set; } = new List<PBViewHeroArtifact>();

		private int _wallHp;
		[ProtoMember(60, Name="wallHp")]
		public int wallHp
		{
			get { return _wallHp; }
			set { _wallHp = value; wallHpSpecified = true; }
		}
		public bool wallHpSpecified { get; set; }

		/// <summary>
		/// The tag 61 list pairs with hasBuyRecord at tag 72; each PBViewUserBuyRecord inside holds
		/// a gid and a dailyCount.
		/// </summary>
		[ProtoMember(61, Name="buyRecord")]
		public List<PBViewUserBuyRecord> buyRecord { get; set; } = new List<PBViewUserBuyRecord>();

		private int _leftPowerRecoverTime;
		[ProtoMember(63, Name="leftPowerRecoverTime")]
		public int leftPowerRecoverTime
		{
			get { return _leftPowerRecoverTime; }
			set { _leftPowerRecoverTime = value; leftPowerRecoverTimeSpecified = true; }
		}
		public bool leftPowerRecoverTimeSpecified { get; set; }

		private int _power;
		[ProtoMember(64, Name="power")]
		public int power
		{
			get { return _power; }
			set { _power = value; powerSpecified = true; }
		}
		public bool powerSpecified { get; set; }

		[ProtoMember(65, Name="starChest")]
		public PBViewStarChest starChest { get; set; }

		private int _monthCardDays;
		/// <summary>
		/// monthCardDays (tag 66) and monthCardLiteDays (tag 130) are separate ints with separate
		/// Specified flags. Setting one never changes the other.
		/// </summary>
		[ProtoMember(66, Name="monthCardDays")]
		public int monthCardDays
		{
			get { return _monthCardDays; }
			set { _monthCardDays = value; monthCardDaysSpecified = true; }
		}
		public bool monthCardDaysSpecified { get; set; }

		[ProtoMember(67, Name="mysteryItem")]
		public PBViewUserMysteryItem mysteryItem { get; set; }

		[ProtoMember(68, Name="layoutHeros")]
		public List<PBViewHeroSimple> layoutHeros { get; set; } = new List<PBViewHeroSimple>();

		private bool _hasLayoutHero;
		[ProtoMember(69, Name="hasLayoutHero")]
		public bool hasLayoutHero
		{
			get { return _hasLayoutHero; }
			set { _hasLayoutHero = value; hasLayoutHeroSpecified = true; }
		}
		public bool hasLayoutHeroSpecified { get; set; }

		[ProtoMember(70, Name="heroArtFragments")]
		public List<PBViewArtifactFragment> heroArtFragments { get; set; } = new List<PBViewArtifactFragment>();

		private bool _hasArtifactFragment;
		[ProtoMember(71, Name="hasArtifactFragment")]
		public bool hasArtifactFragment
		{
			get { return _hasArtifactFragment; }
			set { _hasArtifactFragment = value; hasArtifactFragmentSpecified = true; }
		}
		public bool hasArtifactFragmentSpecified { get; set; }

		private bool _hasBuyRecord;
		[ProtoMember(72, Name="hasBuyRecord")]
		public bool hasBuyRecord
		{
			get { return _hasBuyRecord; }
			set { _hasBuyRecord = value; hasBuyRecordSpecified = true; }
		}
		public bool hasBuyRecordSpecified { get; set; }

		[ProtoMember(73, Name="userGuide")]
		public PBViewUserGuide userGuide { get; set; }

		/// <summary>
		/// global:: makes the name resolve from the root namespace, so a nested namespace called
		/// LBE cannot shadow it. PlaybackData must itself be serializable by protobuf-net for this
		/// member to encode.
		/// </summary>
		[ProtoMember(74, Name="armyLayout")]
		public global::LBE.Data.PlaybackData armyLayout { get; set; }

		[ProtoMember(75, Name="dailytasks")]
		public List<PBViewUserDailyTask> dailytasks { get; set; } = new List<PBViewUserDailyTask>();

		private bool _hasUserDailyTask;
		[ProtoMember(76, Name="hasUserDailyTask")]
		public bool hasUserDailyTask
		{
			get { return _hasUserDailyTask; }
			set { _hasUserDailyTask = value; hasUserDailyTaskSpecified = true; }
		}
		public bool hasUserDailyTaskSpecified { get; set; }

		[ProtoMember(77, Name="equipFragments")]
		public List<PBViewEquipFragment> equipFragments { get; set; } = new List<PBViewEquipFragment>();

		private bool _hasEquipFragment;
		[ProtoMember(78, Name="hasEquipFragment")]
		public bool hasEquipFragment
		{
			get { return _hasEquipFragment; }
			set { _hasEquipFragment = value; hasEquipFragmentSpecified = true; }
		}
		public bool hasEquipFragmentSpecified { get; set; }

		[ProtoMember(79, Name="raidInstance")]
		public PBViewRaidInstance raidInstance { get; set; }

		[ProtoMember(80, Name="scrolls")]
		public List<PBViewHeroArtifact> scrolls { get; set; } = new List<PBViewHeroArtifact>();

		private bool _hasScrolls;
		[ProtoMember(81, Name="hasScrolls")]
		public bool hasScrolls
		{
			get { return _hasScrolls; }
			set { _hasScrolls = value; hasScrollsSpecified = true; }
		}
		public bool hasScrollsSpecified { get; set; }

		[ProtoMember(82, Name="crusade")]
		public PBViewCrusade crusade { get; set; }

		[ProtoMember(83, Name="vip")]
		public PBViewUserVip vip { get; set; }

		[ProtoMember(84, Name="activity")]
		public List<PBViewUserActivity> activity { get; set; } = new List<PBViewUserActivity>();

		private bool _hasActivity;
		[ProtoMember(85, Name="hasActivity")]
		public bool hasActivity
		{
			get { return _hasActivity; }
			set { _hasActivity = value; hasActivitySpecified = true; }
		}
		public bool hasActivitySpecified { get; set; }

		[ProtoMember(86, Name="gifts")]
		public List<PBViewFriendGift> gifts { get; set; } = new List<PBViewFriendGift>();

		private bool _hasGift;
		[ProtoMember(87, Name="hasGift")]
		public bool hasGift
		{
			get { return _hasGift; }
			set { _hasGift = value; hasGiftSpecified = true; }
		}
		public bool hasGiftSpecified { get; set; }

		[ProtoMember(88, Name="friendRelation")]
		public List<PBViewFriendRelation> friendRelation { get; set; } = new List<PBViewFriendRelation>();

		private bool _hasRelation;
		[ProtoMember(89, Name="hasRelation")]
		public bool hasRelation
		{
			get { return _hasRelation; }
			set { _hasRelation = value; hasRelationSpecified = true; }
		}
		public bool hasRelationSpecified { get; set; }

		[ProtoMember(90, Name="gemFragment")]
		public List<PBViewGemFragment> gemFragment { get; set; } = new List<PBViewGemFragment>();

		private bool _hasGemFragment;
		[ProtoMember(91, Name="hasGemFragment")]
		public bool hasGemFragment
		{
			get { return _hasGemFragment; }
			set { _hasGemFragment = value; hasGemFragmentSpecified = true; }
		}
		public bool hasGemFragmentSpecified { get; set; }

		[ProtoMember(92, Name="gemShop")]
		public PBViewUserGemShop gemShop { get; set; }

		/// <summary>
		/// Each value is written as its own tag 93 entry. Order and duplicates are kept as given,
		/// and nothing here removes repeats.
		/// </summary>
		[ProtoMember(93, Name="chartArtGid")]
		public List<int> chartArtGid { get; set; } = new List<int>();

		private bool _hasChartArtGid;
		[ProtoMember(94, Name="hasChartArtGid")]
		public bool hasChartArtGid
		{
			get { return _hasChartArtGid; }
			set { _hasChartArtGid = value; hasChartArtGidSpecified = true; }
		}
		public bool hasChartArtGidSpecified { get; set; }

		private int _giftReceiveNum;
		[ProtoMember(95, Name="giftReceiveNum")]
		public int giftReceiveNum
		{
			get { return _giftReceiveNum; }
			set { _giftReceiveNum = value; giftReceiveNumSpecified = true; }
		}
		public bool giftReceiveNumSpecified { get; set; }

		/// <summary>
		/// pvpRevengeList (tag 96) and grabRevengeList (tag 98) both hold PBViewArenaRevenge items.
		/// Each has its own value at 97 and 99 with a separate Specified flag.
		/// </summary>
		[ProtoMember(96, Name="pvpRevengeList")]
		public List<PBViewArenaRevenge> pvpRevengeList { get; set; } = new List<PBViewArenaRevenge>();

		private bool _hasPVPRevenge;
		[ProtoMember(97, Name="hasPVPRevenge")]
		public bool hasPVPRevenge
		{
			get { return _hasPVPRevenge; }
			set { _hasPVPRevenge = value; hasPVPRevengeSpecified = true; }
		}
		public bool hasPVPRevengeSpecified { get; set; }

		[ProtoMember(98, Name="grabRevengeList")]
		public List<PBViewArenaRevenge> grabRevengeList { get; set; } = new List<PBViewArenaRevenge>();

		private bool _hasGrabRevenge;
		[ProtoMember(99, Name="hasGrabRevenge")]
		public bool hasGrabRevenge
		{
			get { return _hasGrabRevenge; }
			set { _hasGrabRevenge = value; hasGrabRevengeSpecified = true; }
		}
		public bool hasGrabRevengeSpecified { get; set; }

		[ProtoMember(100, Name="alliance")]
		public PBViewAlliance alliance { get; set; }

		private bool _hasAllianceApplicant;
		[ProtoMember(101, Name="hasAllianceApplicant")]
		public bool hasAllianceApplicant
		{
			get { return _hasAllianceApplicant; }
			set { _hasAllianceApplicant = value; hasAllianceApplicantSpecified = true; }
		}
		public bool hasAllianceApplicantSpecified { get; set; }

		[ProtoMember(102, Name="userAppAlliance")]
		public List<PBViewAllianceSimple> userAppAlliance { get; set; } = new List<PBViewAllianceSimple>();

		[ProtoMember(103, Name="allianceMember")]
		public PBViewAllianceMember allianceMember { get; set; }

		private bool _hasAllianceDropApp;
		[ProtoMember(104, Name="hasAllianceDropApp")]
		public bool hasAllianceDropApp
		{
			get { return _hasAllianceDropApp; }
			set { _hasAllianceDropApp = value; hasAllianceDropAppSpecified = true; }
		}
		public bool hasAllianceDropAppSpecified { get; set; }

		/// <summary>
		/// allianceDrops, runes, optionalGuide and chartHeroGid are plain int lists under tags 105,
		/// 107, 113 and 121. They start empty, and reading into an existing instance appends to
		/// them.
		/// </summary>
		[ProtoMember(105, Name="allianceDrops")]
		public List<int> allianceDrops { get; set; } = new List<int>();

		private bool _hasUserRune;
		[ProtoMember(106, Name="hasUserRune")]
		public bool hasUserRune
		{
			get { return _hasUserRune; }
			set { _hasUserRune = value; hasUserRuneSpecified = true; }
		}
		public bool hasUserRuneSpecified { get; set; }

		[ProtoMember(107, Name="runes")]
		public List<int> runes { get; set; } = new List<int>();

		private int _crusadeCoin;
		[ProtoMember(108, Name="crusadeCoin")]
		public int crusadeCoin
		{
			get { return _crusadeCoin; }
			set { _crusadeCoin = value; crusadeCoinSpecified = true; }
		}
		public bool crusadeCoinSpecified { get; set; }

		[ProtoMember(111, Name="crusadeShop")]
		public PBViewUserCrusadeShop crusadeShop { get; set; }

		private bool _hasOptionalGuide;
		[ProtoMember(112, Name="hasOptionalGuide")]
		public bool hasOptionalGuide
		{
			get { return _hasOptionalGuide; }
			set { _hasOptionalGuide = value; hasOptionalGuideSpecified = true; }
		}
		public bool hasOptionalGuideSpecified { get; set; }

		[ProtoMember(113, Name="optionalGuide")]
		public List<int> optionalGuide { get; set; } = new List<int>();

		[ProtoMember(114, Name="loopReward")]
		public PBViewUserLoopReward loopReward { get; set; }

		private int _mysteryCoin;
		[ProtoMember(115, Name="mysteryCoin")]
		public int mysteryCoin
		{
			get { return _mysteryCoin; }
			set { _mysteryCoin = value; mysteryCoinSpecified = true; }
		}
		public bool mysteryCoinSpecified { get; set; }

		private int _equipStone;
		[ProtoMember(116, Name="equipStone")]
		public int equipStone
		{
			get { return _equipStone; }
			set { _equipStone = value; equipStoneSpecified = true; }
		}
		public bool equipStoneSpecified { get; set; }

		/// <summary>
		/// PBViewSkill declares no members, so each element here is written as an empty tag 117
		/// entry. The list's length still round-trips, because each element gets its own entry.
		/// </summary>
		[ProtoMember(117, Name="heroSkill")]
		public List<PBViewSkill> heroSkill { get; set; } = new List<PBViewSkill>();

		[ProtoMember(118, Name="destiny")]
		public PBViewDestiny destiny { get; set; }

		[ProtoMember(119, Name="userRaidTower")]
		public PBViewUserRaidTower userRaidTower { get; set; }

		[ProtoMember(120, Name="raidPalace")]
		public PBViewUserRaidPalace raidPalace { get; set; }

		[ProtoMember(121, Name="chartHeroGid")]
		public List<int> chartHeroGid { get; set; } = new List<int>();

		private int _dailyElitInstanceCount;
		[ProtoMember(122, Name="dailyElitInstanceCount")]
		public int dailyElitInstanceCount
		{
			get { return _dailyElitInstanceCount; }
			set { _dailyElitInstanceCount = value; dailyElitInstanceCountSpecified = true; }
		}
		public bool dailyElitInstanceCountSpecified { get; set; }

		private bool _hasChartHeroGid;
		[ProtoMember(123, Name="hasChartHeroGid")]
		public bool hasChartHeroGid
		{
			get { return _hasChartHeroGid; }
			set { _hasChartHeroGid = value; hasChartHeroGidSpecified = true; }
		}
		public bool hasChartHeroGidSpecified { get; set; }

		private bool _hasNewerTask;
		[ProtoMember(124, Name="hasNewerTask")]
		public bool hasNewerTask
		{
			get { return _hasNewerTask; }
			set { _hasNewerTask = value; hasNewerTaskSpecified = true; }
		}
		public bool hasNewerTaskSpecified { get; set; }

		[ProtoMember(125, Name="newerTasks")]
		public List<PBViewUserNewerTask> newerTasks { get; set; } = new List<PBViewUserNewerTask>();

		private bool _hasPattern;
		[ProtoMember(126, Name="hasPattern")]
		public bool hasPattern
		{
			get { return _hasPattern; }
			set { _hasPattern = value; hasPatternSpecified = true; }
		}
		public bool hasPatternSpecified { get; set; }

		/// <summary>
		/// global::config resolves from the root namespace. Each element is a
		/// PBNewerTaskPatternConf, which protobuf-net must be able to serialize for this list to
		/// encode.
		/// </summary>
		[ProtoMember(127, Name="newerTaskPattern")]
		public List<global::config.PBNewerTaskPatternConf> newerTaskPattern { get; set; } = new List<global::config.PBNewerTaskPatternConf>();

		[ProtoMember(128, Name="userServerAttr")]
		public PBViewUserOpenServerAttr userServerAttr { get; set; }

		private int _monthCardLiteDays;
		[ProtoMember(130, Name="monthCardLiteDays")]
		public int monthCardLiteDays
		{
			get { return _monthCardLiteDays; }
			set { _monthCardLiteDays = value; monthCardLiteDaysSpecified = true; }
		}
		public bool monthCardLiteDaysSpecified { get; set; }

		private int _userPower;
		/// <summary>
		/// userPower (tag 131) and power (tag 64) are distinct ints, each with its own Specified
		/// flag, so assigning one leaves the other unmarked.
		/// </summary>
		[ProtoMember(131, Name="userPower")]
		public int userPower
		{
			get { return _userPower; }
			set { _userPower = value; userPowerSpecified = true; }
		}
		public bool userPowerSpecified { get; set; }

		/// <summary>
		/// Because this is an explicit interface implementation, it is reachable only through an
		/// IExtensible reference. Extensible.GetExtensionObject returns the stored extension. If
		/// none exists and createIfMissing is true, it creates one and stores it in
		/// extensionObject; if none exists and createIfMissing is false, it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passing by ref lets the helper store a new extension straight into this instance's
			// field, so later calls get the same object back.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
