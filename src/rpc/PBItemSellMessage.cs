/*
 * Protobuf-net envelope for an item sale. Its request and response types declare no fields, so
 * only the common parts carry data.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemSellMessage")]
	public class PBItemSellMessage
	{
		[ProtoMember(1, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(2, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(3, Name="request")]
		public PBItemSellMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBItemSellMessage.PBResponse response { get; set; }

		/// <summary>
		/// Declares no fields; a non-null instance is still written as a present nested message
		/// with zero-length content.
		/// </summary>
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
