/*
 * Protobuf-net envelope for an item purchase. The common parts sit at tags 1 and 2, and the
 * call-specific request and response sit at tags 3 and 4.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemBuyMessage")]
	public class PBItemBuyMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBItemBuyMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBItemBuyMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="buyType")]
			public int buyType { get; set; }

			[ProtoMember(2, Name="count")]
			public int count { get; set; }

			[ProtoMember(3, Name="gid")]
			public int gid { get; set; }

			/// <summary>
			/// levelId is a long while the other request fields are ints, so it can carry the full
			/// 64-bit range on the wire.
			/// </summary>
			[ProtoMember(4, Name="levelId")]
			public long levelId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
