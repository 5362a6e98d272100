/*
 * Envelope for denying an alliance request, with the response header at 1, the request header at
 * 2, the request body at 3 and the response body at 4.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceDenyRequestMessage")]
	public class PBAllianceDenyRequestMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="request")]
		public PBAllianceDenyRequestMessage.PBRequest request { get; set; }

		[ProtoMember(4, Name="response")]
		public PBAllianceDenyRequestMessage.PBResponse response { get; set; }

		/// <summary>
		/// Neither body declares a field, so each conveys only whether it is set.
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
