/*
 * Protobuf-net contract for resetting an instance level. The request carries one int levelId and
 * the response is empty, beside the common envelopes.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBInstanceResetMessage")]
	public class PBInstanceResetMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBInstanceResetMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBInstanceResetMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Shares its name with the prepare request's levelId, but each contract numbers its
			/// own fields independently.
			/// </summary>
			[ProtoMember(1, Name="levelId")]
			public int levelId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
