using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChangeSignMessage")]
	public class PBChangeSignMessage
	{
		[ProtoMember(1, Name="request")]
		public PBChangeSignMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="sign")]
			public string sign { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
