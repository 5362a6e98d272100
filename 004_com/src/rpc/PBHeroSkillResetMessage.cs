using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBHeroSkillResetMessage")]
	public class PBHeroSkillResetMessage
	{
		[ProtoMember(1, Name="request")]
		public PBHeroSkillResetMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="heroId")]
			public long heroId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
