/*
 * Protobuf tavern entry: a type, a maxDailyCount cap, and cost and tenCost, which are both
 * PBConfReward and stay null when absent.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBTavernConf")]
	public class PBTavernConf
	{
		[ProtoMember(1, Name="cost")]
		public PBConfReward cost { get; set; }

		[ProtoMember(2, Name="maxDailyCount")]
		public int maxDailyCount { get; set; }

		[ProtoMember(3, Name="tenCost")]
		public PBConfReward tenCost { get; set; }

		[ProtoMember(4, Name="type")]
		public int type { get; set; }
	}
}
