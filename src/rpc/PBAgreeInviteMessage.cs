/*
 * RPC envelope for agreeing to invites. The call-specific request is at field 1, the shared
 * request and response headers at 2 and 3, and an empty response body at 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAgreeInviteMessage")]
	public class PBAgreeInviteMessage
	{
		[ProtoMember(1, Name="request")]
		public PBAgreeInviteMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBAgreeInviteMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Inviter ids are longs gathered as they are read; the list starts empty rather than
			/// null.
			/// </summary>
			[ProtoMember(1, Name="inviter")]
			public List<long> inviter { get; set; } = new List<long>();

			[ProtoMember(2, Name="isTargetInviter")]
			public bool isTargetInviter { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
