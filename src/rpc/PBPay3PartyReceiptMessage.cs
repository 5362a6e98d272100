/*
 * Protobuf-net envelope that sends a receipt, its currency and its source as three strings, and
 * gets back an empty response.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBPay3PartyReceiptMessage")]
	public class PBPay3PartyReceiptMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBPay3PartyReceiptMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBPay3PartyReceiptMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// None of these strings has an initializer, so each is null when the sender leaves it
			/// out.
			/// </summary>
			[ProtoMember(1, Name="currency")]
			public string currency { get; set; }

			[ProtoMember(2, Name="receipt")]
			public string receipt { get; set; }

			[ProtoMember(3, Name="source")]
			public string source { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
