using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewArmy")]
	public class PBViewArmy
	{
		private int _hasSoldierLevel;
		[ProtoMember(1, Name="hasSoldierLevel")]
		public int hasSoldierLevel
		{
			get { return _hasSoldierLevel; }
			set { _hasSoldierLevel = value; hasSoldierLevelSpecified = true; }
		}
		public bool hasSoldierLevelSpecified { get; set; }

		private int _hasSoldiers;
		[ProtoMember(2, Name="hasSoldiers")]
		public int hasSoldiers
		{
			get { return _hasSoldiers; }
			set { _hasSoldiers = value; hasSoldiersSpecified = true; }
		}
		public bool hasSoldiersSpecified { get; set; }

		private string _key;
		[ProtoMember(3, Name="key")]
		public string key
		{
			get { return _key; }
			set { _key = value; keySpecified = true; }
		}
		public bool keySpecified { get; set; }

		[ProtoMember(4, Name="soldierLevel")]
		public int soldierLevel { get; set; }

		[ProtoMember(5, Name="soldiers")]
		public int soldiers { get; set; }

		[Serializable, ProtoContract(Name="PBViewArmySoldierCount")]
		public class PBViewArmySoldierCount
		{
		}

		[Serializable, ProtoContract(Name="PBViewArmySoldierLevel")]
		public class PBViewArmySoldierLevel
		{
		}
	}
}
