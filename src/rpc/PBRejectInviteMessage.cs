/*
 * A protobuf-net envelope whose request lists inviter IDs as 64-bit values and whose response body
 * is empty. In this message the request takes tag 1 and commonRequest takes tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRejectInviteMessage")]
	public class PBRejectInviteMessage
	{
		[ProtoMember(1, Name="request")]
		public PBRejectInviteMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBRejectInviteMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Starts as an empty list, so callers can add IDs without a null check. Duplicates are
			/// kept as sent.
			/// </summary>
			[ProtoMember(1, Name="inviter")]
			public List<long> inviter { get; set; } = new List<long>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
