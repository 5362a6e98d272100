using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMysteryAutoRefreshMessage")]
	public class PBMysteryAutoRefreshMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBMysteryAutoRefreshMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="uid")]
			public int uid { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
