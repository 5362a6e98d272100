/*
 * Protobuf-net contract for a hero break-out action. The request names one hero by 64-bit id, and
 * the response is empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroBreakOutMessage")]
	public class PBHeroBreakOutMessage
	{
		/// <summary>
		/// Tags here run request, commonRequest, commonResponse, response. Every peer must use
		/// these same numbers for this type.
		/// </summary>
		[ProtoMember(1, Name="request")]
		public PBHeroBreakOutMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBHeroBreakOutMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="heroId")]
			public long heroId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
