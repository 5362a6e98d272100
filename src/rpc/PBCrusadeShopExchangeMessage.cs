/*
 * Wire contract for a crusade shop exchange. The request sends an int gid and the response is
 * empty. The common blocks occupy tags 1 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeShopExchangeMessage")]
	public class PBCrusadeShopExchangeMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCrusadeShopExchangeMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBCrusadeShopExchangeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// A gid of 0 reads the same as an omitted gid.
			/// </summary>
			[ProtoMember(1, Name="gid")]
			public int gid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
