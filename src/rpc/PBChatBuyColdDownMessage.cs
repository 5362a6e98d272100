/*
 * Wire contract for a chat ColdDown purchase call. The request holds only a 64-bit uid and the
 * response is empty. The common request and response blocks travel as tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChatBuyColdDownMessage")]
	public class PBChatBuyColdDownMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChatBuyColdDownMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChatBuyColdDownMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="uid")]
			public long uid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
