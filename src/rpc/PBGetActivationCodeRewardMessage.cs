/*
 * Defines the protobuf-net contract for claiming an activation-code reward. The request sends the
 * code as a string, and the response returns a list of rewards. In the wrapper, commonRequest
 * takes the last tag, 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetActivationCodeRewardMessage")]
	public class PBGetActivationCodeRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetActivationCodeRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBGetActivationCodeRewardMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A string with no default, so it is null rather than empty when the request omits it.
			/// </summary>
			[ProtoMember(1, Name="actCode")]
			public string actCode { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// The list starts empty, so a response with no rewards reads back as an empty list
			/// rather than null.
			/// </summary>
			[ProtoMember(1, Name="reward")]
			public List<global::view.PBViewReward> reward { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
