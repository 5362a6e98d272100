using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChargeSetInviteCodeMessage")]
	public class PBChargeSetInviteCodeMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChargeSetInviteCodeMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="activityId")]
			public int activityId { get; set; }

			[ProtoMember(2, Name="inviteCode")]
			public string inviteCode { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
