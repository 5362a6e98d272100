using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBBuyVipRewardMessage")]
	public class PBBuyVipRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBBuyVipRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBBuyVipRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="vipLevel")]
			public int vipLevel { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="reward")]
			public int reward { get; set; }
		}
	}
}
