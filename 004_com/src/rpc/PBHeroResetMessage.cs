using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroResetMessage")]
	public class PBHeroResetMessage
	{
		[ProtoMember(1, Name="request")]
		public PBHeroResetMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="hero")]
			public long hero { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
