/*
 * Defines the protobuf-net contract for a charge reward claim. The request sends an activity id, a
 * sub type and two strings. The response is empty, so any result travels in the common response.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChargeGetRewardMessage")]
	public class PBChargeGetRewardMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChargeGetRewardMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChargeGetRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			/// <summary>
			/// Both strings lack initializers and stay null when not sent, unlike the list members
			/// in sibling contracts, which start empty.
			/// </summary>
			[ProtoMember(2, Name="elnolinChannelId")]
			public string elnolinChannelId { get; set; }

			[ProtoMember(3, Name="elnolinToken")]
			public string elnolinToken { get; set; }

			/// <summary>
			/// Zero is the value read when the field is absent, so 0 cannot be told apart from
			/// unsent.
			/// </summary>
			[ProtoMember(4, Name="subType")]
			public int subType { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
