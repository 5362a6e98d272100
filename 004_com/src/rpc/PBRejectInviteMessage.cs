using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRejectInviteMessage")]
	public class PBRejectInviteMessage
	{
		[ProtoMember(1, Name="request")]
		public PBRejectInviteMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="inviter")]
			public int inviter { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
