/*
 * Protobuf-net envelope for a summon call: the request is empty and the response returns a list of
 * user rewards. Here response sits at tag 2 and request at tag 4, so tags must be read per message
 * rather than assumed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMysterySummonMessage")]
	public class PBMysterySummonMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBMysterySummonMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBMysterySummonMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts empty, so a response that carries no rewards decodes to an empty list rather
			/// than null.
			/// </summary>
			[ProtoMember(1, Name="rewards")]
			public List<global::view.PBViewUserReward> rewards { get; set; } = new List<global::view.PBViewUserReward>();
		}
	}
}
