/*
 * Defines the protobuf-net contract for the gem-decompose call. The wrapper holds common headers
 * and nested bodies at tags 1 to 4. The request body is empty, and the response returns one
 * reward.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemDecomposeMessage")]
	public class PBGemDecomposeMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBGemDecomposeMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBGemDecomposeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// A single reward reference, not a list as in the equipment decompose response, so it
			/// is null when omitted.
			/// </summary>
			[ProtoMember(1, Name="reward")]
			public global::view.PBViewReward reward { get; set; }
		}
	}
}
