using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBBuildingUpgradeConf")]
	public class PBBuildingUpgradeConf
	{
		[ProtoMember(1, Name="produceSoldierCount")]
		public int produceSoldierCount { get; set; }
	}
}
