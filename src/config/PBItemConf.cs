/*
 * Describes one item kind: gid, display and text ids, an int type, flags for stacking, use, sale
 * and purchase, several int amounts and prices, box settings and three PBConfReward lists. Every
 * scalar, bool and string property writes through a private field and sets a matching Specified
 * flag, so an explicit 0, false or null is kept apart from a field never assigned. The lists have
 * no flag and start empty. Tags 2, 11 and 19 are not mapped, so fields sent under them end up in
 * the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBItemConf")]
	public class PBItemConf : IExtensible
	{
		/// <summary>
		/// This is null until requested with createIfMissing true. It then holds the fields read
		/// under tags this class does not map.
		/// </summary>
		private IExtension extensionObject;

		private int _gid;
		[ProtoMember(1, Name="gid")]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; gidSpecified = true; }
		}
		public bool gidSpecified { get; set; }

		private string _nameId;
		[ProtoMember(3, Name="nameId")]
		public string nameId
		{
			get { return _nameId; }
			set { _nameId = value; nameIdSpecified = true; }
		}
		public bool nameIdSpecified { get; set; }

		private string _icon;
		[ProtoMember(4, Name="icon")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; iconSpecified = true; }
		}
		public bool iconSpecified { get; set; }

		private int _type;
		/// <summary>
		/// type is a plain int, not PBConfItemType, so any number is accepted, including ones that
		/// enum does not name, such as 18 or 19.
		/// </summary>
		[ProtoMember(5, Name="type")]
		public int type
		{
			get { return _type; }
			set { _type = value; typeSpecified = true; }
		}
		public bool typeSpecified { get; set; }

		private string _effects;
		[ProtoMember(6, Name="effects")]
		public string effects
		{
			get { return _effects; }
			set { _effects = value; effectsSpecified = true; }
		}
		public bool effectsSpecified { get; set; }

		private int _addTime;
		[ProtoMember(7, Name="addTime")]
		public int addTime
		{
			get { return _addTime; }
			set { _addTime = value; addTimeSpecified = true; }
		}
		public bool addTimeSpecified { get; set; }

		private bool _isStack;
		[ProtoMember(8, Name="isStack")]
		public bool isStack
		{
			// For bools the flag matters most: isStack = false sets isStackSpecified to true, so
			// an explicit false is kept apart from a never-set field that also reads false.
			get { return _isStack; }
			set { _isStack = value; isStackSpecified = true; }
		}
		public bool isStackSpecified { get; set; }

		private bool _canUse;
		[ProtoMember(9, Name="canUse")]
		public bool canUse
		{
			get { return _canUse; }
			set { _canUse = value; canUseSpecified = true; }
		}
		public bool canUseSpecified { get; set; }

		/// <summary>
		/// sellPrice, boxRewrds and getRewards each hold PBConfReward entries of count, level and
		/// type. They are created empty and never null unless a caller assigns null.
		/// </summary>
		[ProtoMember(10, Name="sellPrice")]
		public List<PBConfReward> sellPrice { get; set; } = new List<PBConfReward>();

		private string _descId;
		[ProtoMember(12, Name="descId")]
		public string descId
		{
			get { return _descId; }
			set { _descId = value; descIdSpecified = true; }
		}
		public bool descIdSpecified { get; set; }

		private bool _canSell;
		[ProtoMember(13, Name="canSell")]
		public bool canSell
		{
			get { return _canSell; }
			set { _canSell = value; canSellSpecified = true; }
		}
		public bool canSellSpecified { get; set; }

		private bool _canBuy;
		[ProtoMember(14, Name="canBuy")]
		public bool canBuy
		{
			get { return _canBuy; }
			set { _canBuy = value; canBuySpecified = true; }
		}
		public bool canBuySpecified { get; set; }

		private int _useLevel;
		[ProtoMember(15, Name="useLevel")]
		public int useLevel
		{
			get { return _useLevel; }
			set { _useLevel = value; useLevelSpecified = true; }
		}
		public bool useLevelSpecified { get; set; }

		private int _boxGid;
		[ProtoMember(16, Name="boxGid")]
		public int boxGid
		{
			get { return _boxGid; }
			set { _boxGid = value; boxGidSpecified = true; }
		}
		public bool boxGidSpecified { get; set; }

		private int _boxKey;
		[ProtoMember(17, Name="boxKey")]
		public int boxKey
		{
			get { return _boxKey; }
			set { _boxKey = value; boxKeySpecified = true; }
		}
		public bool boxKeySpecified { get; set; }

		[ProtoMember(18, Name="boxRewrds")]
		public List<PBConfReward> boxRewrds { get; set; } = new List<PBConfReward>();

		/// <summary>
		/// Tag 20 follows tag 18, so tag 19 has no property and a field sent under it goes to the
		/// extension object.
		/// </summary>
		[ProtoMember(20, Name="getRewards")]
		public List<PBConfReward> getRewards { get; set; } = new List<PBConfReward>();

		private int _protectedTime;
		[ProtoMember(21, Name="protectedTime")]
		public int protectedTime
		{
			get { return _protectedTime; }
			set { _protectedTime = value; protectedTimeSpecified = true; }
		}
		public bool protectedTimeSpecified { get; set; }

		private int _sp;
		[ProtoMember(22, Name="sp")]
		public int sp
		{
			get { return _sp; }
			set { _sp = value; spSpecified = true; }
		}
		public bool spSpecified { get; set; }

		private int _gold;
		[ProtoMember(23, Name="gold")]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; goldSpecified = true; }
		}
		public bool goldSpecified { get; set; }

		private int _power;
		[ProtoMember(24, Name="power")]
		public int power
		{
			get { return _power; }
			set { _power = value; powerSpecified = true; }
		}
		public bool powerSpecified { get; set; }

		private int _mojo;
		[ProtoMember(25, Name="mojo")]
		public int mojo
		{
			get { return _mojo; }
			set { _mojo = value; mojoSpecified = true; }
		}
		public bool mojoSpecified { get; set; }

		private int _showId;
		[ProtoMember(26, Name="showId")]
		public int showId
		{
			get { return _showId; }
			set { _showId = value; showIdSpecified = true; }
		}
		public bool showIdSpecified { get; set; }

		private int _buyPrice;
		[ProtoMember(27, Name="buyPrice")]
		public int buyPrice
		{
			get { return _buyPrice; }
			set { _buyPrice = value; buyPriceSpecified = true; }
		}
		public bool buyPriceSpecified { get; set; }

		private int _exp;
		[ProtoMember(28, Name="exp")]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; expSpecified = true; }
		}
		public bool expSpecified { get; set; }

		private int _quality;
		[ProtoMember(29, Name="quality")]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; qualitySpecified = true; }
		}
		public bool qualitySpecified { get; set; }

		private bool _manyUse;
		[ProtoMember(30, Name="manyUse")]
		public bool manyUse
		{
			get { return _manyUse; }
			// manyUse and maxUseNum are separate fields with separate flags, and nothing here
			// makes one depend on the other.
			set { _manyUse = value; manyUseSpecified = true; }
		}
		public bool manyUseSpecified { get; set; }

		private int _maxUseNum;
		[ProtoMember(31, Name="maxUseNum")]
		public int maxUseNum
		{
			get { return _maxUseNum; }
			set { _maxUseNum = value; maxUseNumSpecified = true; }
		}
		public bool maxUseNumSpecified { get; set; }

		/// <summary>
		/// TYPE_NORMAL is 1, so no member is 0, the default of an unset field of this enum. The
		/// values jump from 17 to 20 and then to 98 and 99, so casting 18 or 19 to this enum gives
		/// a value with no name.
		/// </summary>
		[ProtoContract(Name="PBConfItemType")]
		public enum PBConfItemType
		{
			TYPE_NORMAL = 1,
			TYPE_EQUIP = 2,
			TYPE_ITEM = 3,
			TYPE_POTION = 4,
			TYPE_BLUE_COIN = 5,
			TYPE_GREEN_COIN = 6,
			TYPE_ORANGE_COIN = 7,
			TYPE_GLOD = 8,
			TYPE_DIAMOND = 9,
			TYPE_MOJO = 10,
			TYPE_POWER = 11,
			TYPE_HONOR = 12,
			TYPE_SP = 13,
			TYPE_CARENLOAN = 14,
			TYPE_DESTINY = 15,
			TYPE_RIFT = 16,
			TYPE_ENERGY_LARGE = 17,
			TYPE_ENERGY_SMALL = 20,
			TYPE_RECHARGE = 98,
			TYPE_MONTH_CARD = 99
		}

		/// <summary>
		/// protobuf-net calls this to reach the unmapped-field storage. With createIfMissing false
		/// it may return null when nothing unmapped has been read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
