/*
 * Groups one invite-code lookup into a single protobuf-net contract. The typed request sends an
 * activity id and the typed response returns the code as a string. The shared common request and
 * response blocks travel alongside as tags 3 and 4.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChargeGetSelfInviteCodeMessage")]
	public class PBChargeGetSelfInviteCodeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChargeGetSelfInviteCodeMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="response")]
		public PBChargeGetSelfInviteCodeMessage.PBResponse response { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			/// <summary>
			/// A null inviteCode is not written, so the reader sees the field as absent.
			/// </summary>
			[ProtoMember(1, Name="inviteCode")]
			public string inviteCode { get; set; }
		}
	}
}
