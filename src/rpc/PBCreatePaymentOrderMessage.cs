/*
 * Wire contract for creating a payment order. The request gives a channel string and an int gid,
 * and the response returns the orderId as a string. The common blocks use tags 1 and 4 here, so
 * tag order follows no shared scheme across messages.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCreatePaymentOrderMessage")]
	public class PBCreatePaymentOrderMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBCreatePaymentOrderMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBCreatePaymentOrderMessage.PBResponse response { get; set; }

		[ProtoMember(4, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="channel")]
			public string channel { get; set; }

			[ProtoMember(2, Name="gid")]
			public int gid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="orderId")]
			public string orderId { get; set; }
		}
	}
}
