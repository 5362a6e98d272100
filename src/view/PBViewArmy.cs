/*
 * Describes an army view with two presence flags, a string key and two lists. The flags and the
 * key follow the Specified pattern: each setter also marks its value as set, which lets
 * protobuf-net write an assigned false or key and skip ones never touched. Both lists start empty
 * on a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewArmy")]
	public class PBViewArmy
	{
		private bool _hasSoldierLevel;
		[ProtoMember(1, Name="hasSoldierLevel")]
		public bool hasSoldierLevel
		{
			get { return _hasSoldierLevel; }
			set { _hasSoldierLevel = value; hasSoldierLevelSpecified = true; }
		}
		public bool hasSoldierLevelSpecified { get; set; }

		private bool _hasSoldiers;
		[ProtoMember(2, Name="hasSoldiers")]
		public bool hasSoldiers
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
		/// <summary>
		/// Becomes true on any assignment to key and can be cleared by hand to omit tag 3.
		/// </summary>
		public bool keySpecified { get; set; }

		/// <summary>
		/// Elements are PBViewSoldierLevel, a type declared outside this class, not the nested
		/// PBViewArmySoldierLevel.
		/// </summary>
		[ProtoMember(4, Name="soldierLevel")]
		public List<PBViewSoldierLevel> soldierLevel { get; set; } = new List<PBViewSoldierLevel>();

		[ProtoMember(5, Name="soldiers")]
		public List<int> soldiers { get; set; } = new List<int>();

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
