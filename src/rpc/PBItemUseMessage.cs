/*
 * Protobuf-net envelope for using an item. The request names an item, a target and a count, and
 * the response returns the generated rewards as a list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemUseMessage")]
	public class PBItemUseMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBItemUseMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBItemUseMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="count")]
			public int count { get; set; }

			[ProtoMember(2, Name="itemId")]
			public long itemId { get; set; }

			[ProtoMember(3, Name="targetId")]
			public long targetId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// Starts as an empty list, so a response with no rewards decodes to an empty list
			/// rather than null; protobuf-net appends decoded entries to this existing instance.
			/// </summary>
			[ProtoMember(1, Name="generateRewards")]
			public List<global::view.PBViewReward> generateRewards { get; set; } = new List<global::view.PBViewReward>();
		}
	}
}
