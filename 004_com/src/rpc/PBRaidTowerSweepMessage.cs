using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRaidTowerSweepMessage")]
	public class PBRaidTowerSweepMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBRaidTowerSweepMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRaidTowerSweepMessage.PBResponse response { get; set; }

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
