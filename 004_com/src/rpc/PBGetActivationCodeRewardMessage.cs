using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetActivationCodeRewardMessage")]
	public class PBGetActivationCodeRewardMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBGetActivationCodeRewardMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="response")]
		public PBGetActivationCodeRewardMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="actCode")]
			public string actCode { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="reward")]
			public int reward { get; set; }
		}
	}
}
