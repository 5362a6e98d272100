using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMysterySummonMessage")]
	public class PBMysterySummonMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="response")]
		public PBMysterySummonMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
			[ProtoMember(1, Name="rewards")]
			public int rewards { get; set; }
		}
	}
}
