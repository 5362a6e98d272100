using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGemShopExchangeMessage")]
	public class PBGemShopExchangeMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGemShopExchangeMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="gid")]
			public int gid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
