/*
 * Describes one instance row for PBInstanceNewConf: ids and indexes, a PBInstanceType, numeric
 * settings, three int lists, and string map, icon and text-id fields. Every scalar and string
 * property writes through a private field and sets a matching Specified flag, so protobuf-net can
 * tell an explicit 0 or null from a field never assigned. The three lists have no flag and start
 * empty. Tags jump from 13 to 20, from 23 to 33, from 40 to 105 and from 105 to 114. Incoming
 * fields whose tags are not mapped here are held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBInstanceItemConf")]
	public class PBInstanceItemConf : IExtensible
	{
		/// <summary>
		/// This stays null until GetExtensionObject is called with createIfMissing true. It then
		/// stores the unmapped fields so they are written out again on re-serialize.
		/// </summary>
		private IExtension extensionObject;

		private int _instanceId;
		[ProtoMember(1, Name="instanceId")]
		public int instanceId
		{
			get { return _instanceId; }
			set { _instanceId = value; instanceIdSpecified = true; }
		}
		/// <summary>
		/// Assigning instanceId, even to 0, sets this flag to true. Setting the flag to false
		/// afterwards leaves _instanceId unchanged, so the getter still returns the old value.
		/// </summary>
		public bool instanceIdSpecified { get; set; }

		private int _levelId;
		[ProtoMember(2, Name="levelId")]
		public int levelId
		{
			get { return _levelId; }
			set { _levelId = value; levelIdSpecified = true; }
		}
		public bool levelIdSpecified { get; set; }

		private int _levelIndex;
		[ProtoMember(3, Name="levelIndex")]
		public int levelIndex
		{
			get { return _levelIndex; }
			set { _levelIndex = value; levelIndexSpecified = true; }
		}
		public bool levelIndexSpecified { get; set; }

		private int _openLevelGid;
		[ProtoMember(4, Name="openLevelGid")]
		public int openLevelGid
		{
			get { return _openLevelGid; }
			set { _openLevelGid = value; openLevelGidSpecified = true; }
		}
		public bool openLevelGidSpecified { get; set; }

		/// <summary>
		/// The default of this field is PBInstanceType_MainLine, because that member is 0.
		/// </summary>
		private PBInstanceItemConf.PBInstanceType _type;
		[ProtoMember(5, Name="type")]
		public PBInstanceItemConf.PBInstanceType type
		{
			get { return _type; }
			set { _type = value; typeSpecified = true; }
		}
		public bool typeSpecified { get; set; }

		private int _staminaCost;
		[ProtoMember(6, Name="staminaCost")]
		public int staminaCost
		{
			get { return _staminaCost; }
			// For example, staminaCost = 0 leaves _staminaCost at 0 but turns staminaCostSpecified
			// to true, while a fresh object has 0 and false.
			set { _staminaCost = value; staminaCostSpecified = true; }
		}
		public bool staminaCostSpecified { get; set; }

		private int _maxPlayCount;
		[ProtoMember(7, Name="maxPlayCount")]
		public int maxPlayCount
		{
			get { return _maxPlayCount; }
			set { _maxPlayCount = value; maxPlayCountSpecified = true; }
		}
		public bool maxPlayCountSpecified { get; set; }

		private int _minUserLevel;
		[ProtoMember(8, Name="minUserLevel")]
		public int minUserLevel
		{
			get { return _minUserLevel; }
			set { _minUserLevel = value; minUserLevelSpecified = true; }
		}
		public bool minUserLevelSpecified { get; set; }

		private int _gold;
		[ProtoMember(9, Name="gold")]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; goldSpecified = true; }
		}
		public bool goldSpecified { get; set; }

		private int _playerExp;
		[ProtoMember(10, Name="playerExp")]
		public int playerExp
		{
			get { return _playerExp; }
			set { _playerExp = value; playerExpSpecified = true; }
		}
		public bool playerExpSpecified { get; set; }

		private int _heroExp;
		[ProtoMember(11, Name="heroExp")]
		public int heroExp
		{
			get { return _heroExp; }
			set { _heroExp = value; heroExpSpecified = true; }
		}
		public bool heroExpSpecified { get; set; }

		/// <summary>
		/// rewardInfo has no Specified flag, so an empty list is its only absent state. It is never
		/// null unless a caller assigns null.
		/// </summary>
		[ProtoMember(12, Name="rewardInfo")]
		public List<int> rewardInfo { get; set; } = new List<int>();

		private int _refreshCount;
		[ProtoMember(13, Name="refreshCount")]
		public int refreshCount
		{
			get { return _refreshCount; }
			set { _refreshCount = value; refreshCountSpecified = true; }
		}
		public bool refreshCountSpecified { get; set; }

		private int _artId;
		/// <summary>
		/// Tag 20 follows tag 13 with no fields in between, so a value sent under tags 14 to 19
		/// lands in the extension object rather than in a property.
		/// </summary>
		[ProtoMember(20, Name="artId")]
		public int artId
		{
			get { return _artId; }
			set { _artId = value; artIdSpecified = true; }
		}
		public bool artIdSpecified { get; set; }

		private int _monsterId;
		[ProtoMember(21, Name="monsterId")]
		public int monsterId
		{
			get { return _monsterId; }
			set { _monsterId = value; monsterIdSpecified = true; }
		}
		public bool monsterIdSpecified { get; set; }

		private int _enterStage;
		[ProtoMember(22, Name="enterStage")]
		public int enterStage
		{
			get { return _enterStage; }
			set { _enterStage = value; enterStageSpecified = true; }
		}
		public bool enterStageSpecified { get; set; }

		private int _sceneDirection;
		[ProtoMember(23, Name="sceneDirection")]
		public int sceneDirection
		{
			get { return _sceneDirection; }
			set { _sceneDirection = value; sceneDirectionSpecified = true; }
		}
		public bool sceneDirectionSpecified { get; set; }

		private int _specialEffectId;
		/// <summary>
		/// Tags jump from 23 to 33 here. The numbers alone identify fields on the wire, so an
		/// unused number is not reused for a different meaning.
		/// </summary>
		[ProtoMember(33, Name="specialEffectId")]
		public int specialEffectId
		{
			get { return _specialEffectId; }
			set { _specialEffectId = value; specialEffectIdSpecified = true; }
		}
		public bool specialEffectIdSpecified { get; set; }

		private int _specialEffectLevel;
		[ProtoMember(34, Name="specialEffectLevel")]
		public int specialEffectLevel
		{
			get { return _specialEffectLevel; }
			set { _specialEffectLevel = value; specialEffectLevelSpecified = true; }
		}
		public bool specialEffectLevelSpecified { get; set; }

		/// <summary>
		/// opponentInfo and showNpc are flat int lists, like rewardInfo, with no flag, and this
		/// class puts no limit on their lengths.
		/// </summary>
		[ProtoMember(35, Name="opponentInfo")]
		public List<int> opponentInfo { get; set; } = new List<int>();

		[ProtoMember(36, Name="showNpc")]
		public List<int> showNpc { get; set; } = new List<int>();

		private string _chapterMap;
		[ProtoMember(37, Name="chapterMap")]
		public string chapterMap
		{
			// The setter never inspects the value, so assigning null still sets
			// chapterMapSpecified to true.
			get { return _chapterMap; }
			set { _chapterMap = value; chapterMapSpecified = true; }
		}
		public bool chapterMapSpecified { get; set; }

		private string _raidCoordinate;
		[ProtoMember(38, Name="raidCoordinate")]
		public string raidCoordinate
		{
			get { return _raidCoordinate; }
			set { _raidCoordinate = value; raidCoordinateSpecified = true; }
		}
		public bool raidCoordinateSpecified { get; set; }

		private int _bossId;
		[ProtoMember(39, Name="bossId")]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; bossIdSpecified = true; }
		}
		public bool bossIdSpecified { get; set; }

		private string _worldMap;
		[ProtoMember(40, Name="worldMap")]
		public string worldMap
		{
			get { return _worldMap; }
			set { _worldMap = value; worldMapSpecified = true; }
		}
		public bool worldMapSpecified { get; set; }

		private int _soldierType;
		/// <summary>
		/// Tags up to 15 encode their key in one byte. Tag 105 as a varint gives the key 105
		/// &lt;&lt; 3 = 840, which takes two bytes, so each field from here on costs one extra
		/// byte.
		/// </summary>
		[ProtoMember(105, Name="soldierType")]
		public int soldierType
		{
			get { return _soldierType; }
			set { _soldierType = value; soldierTypeSpecified = true; }
		}
		public bool soldierTypeSpecified { get; set; }

		private string _monsterIcon;
		[ProtoMember(114, Name="monsterIcon")]
		public string monsterIcon
		{
			get { return _monsterIcon; }
			set { _monsterIcon = value; monsterIconSpecified = true; }
		}
		public bool monsterIconSpecified { get; set; }

		private string _monsterName;
		[ProtoMember(115, Name="monsterName")]
		public string monsterName
		{
			get { return _monsterName; }
			set { _monsterName = value; monsterNameSpecified = true; }
		}
		public bool monsterNameSpecified { get; set; }

		private string _nameId;
		[ProtoMember(116, Name="nameId")]
		public string nameId
		{
			get { return _nameId; }
			set { _nameId = value; nameIdSpecified = true; }
		}
		public bool nameIdSpecified { get; set; }

		private string _descriptionId;
		[ProtoMember(117, Name="descriptionId")]
		public string descriptionId
		{
			get { return _descriptionId; }
			set { _descriptionId = value; descriptionIdSpecified = true; }
		}
		public bool descriptionIdSpecified { get; set; }

		[ProtoContract(Name="PBInstanceType")]
		public enum PBInstanceType
		{
			/// <summary>
			/// PBInstanceType_MainLine is 0, so an instance whose type was never set reads as main
			/// line.
			/// </summary>
			PBInstanceType_MainLine = 0,
			PBInstanceType_Elite = 1,
			PBInstanceType_Guild = 2,
			PBInstanceType_Raid = 3
		}

		/// <summary>
		/// protobuf-net calls this explicit interface member to reach the extension storage. With
		/// createIfMissing false it can return null while no unmapped field has been stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
