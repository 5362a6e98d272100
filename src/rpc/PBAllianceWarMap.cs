/*
 * Packs a war map call into one protobuf message, with the common request and response plus this
 * call's request and response bodies as fields 1 to 4. The request body names an alliance by a
 * 64-bit id, and the response body declares no fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceWarMap")]
	public class PBAllianceWarMap
	{
		/// <summary>
		/// Here response is tag 2 and commonRequest tag 3, so check the numbers when copying from
		/// other envelopes.
		/// </summary>
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBAllianceWarMap.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="request")]
		public PBAllianceWarMap.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// The request's only input; it holds 0 until assigned.
			/// </summary>
			[ProtoMember(1, Name="allianceId")]
			public long allianceId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
