/*
 * Gives one upgrade row as type, level, produceSoldierCount and population ints. None has a
 * Specified flag, so 0 also stands for unset.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBBuildingUpgradeConf")]
	public class PBBuildingUpgradeConf
	{
		[ProtoMember(1, Name="produceSoldierCount")]
		public int produceSoldierCount { get; set; }

		[ProtoMember(2, Name="type")]
		public int type { get; set; }

		[ProtoMember(3, Name="level")]
		public int level { get; set; }

		[ProtoMember(4, Name="population")]
		public int population { get; set; }
	}
}
