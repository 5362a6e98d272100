/*
 * Carries a request that submits an invite code for an activity, together with the shared common
 * request and response blocks. Its tags differ from the lookup message: response is tag 4 here, so
 * tag numbers must not be copied between message types.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChargeSetInviteCodeMessage")]
	public class PBChargeSetInviteCodeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChargeSetInviteCodeMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBChargeSetInviteCodeMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			[ProtoMember(2, Name="inviteCode")]
			public string inviteCode { get; set; }
		}

		/// <summary>
		/// Declares no fields, so an instance encodes to zero bytes.
		/// </summary>
		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
