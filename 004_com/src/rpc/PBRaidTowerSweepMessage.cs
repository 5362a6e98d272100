using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidTowerSweepMessage")]
	public class PBRaidTowerSweepMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}

		[Serializable, ProtoContract(Name="PBTowerSweepReward")]
		public class PBTowerSweepReward
		{
		}
	}
}
