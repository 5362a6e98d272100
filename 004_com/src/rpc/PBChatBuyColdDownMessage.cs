using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChatBuyColdDownMessage")]
	public class PBChatBuyColdDownMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChatBuyColdDownMessage.PBRequest request { get; set; }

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
