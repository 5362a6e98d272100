using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetActivityRewardMessage")]
	public class PBGetActivityRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetActivityRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBGetActivityRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			[ProtoMember(2, Name="valueInt")]
			public int valueInt { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="otherParams")]
			public int otherParams { get; set; }

			[ProtoMember(2, Name="reward")]
			public int reward { get; set; }

			[ProtoMember(3, Name="vipExtraReward")]
			public int vipExtraReward { get; set; }
		}
	}
}
