/*
 * Defines the protobuf-net contract for a VIP reward purchase. The request names a VIP level as an
 * int, and the response returns a list of reward views, wrapped with the common request and
 * response.
 */
using System;
using System.Collections.Generic;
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

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A level of 0 and a missing level read the same, since the member has no presence
			/// flag.
			/// </summary>
			[ProtoMember(1, Name="vipLevel")]
			public int vipLevel { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts empty, so a response without rewards gives callers an empty list to iterate
			/// instead of null.
			/// </summary>
			[ProtoMember(1, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
