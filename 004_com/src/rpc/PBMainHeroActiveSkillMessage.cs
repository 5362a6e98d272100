using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMainHeroActiveSkillMessage")]
	public class PBMainHeroActiveSkillMessage
	{
		[ProtoMember(1, Name="request")]
		public PBMainHeroActiveSkillMessage.PBRequest request { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="pvp")]
			public bool pvp { get; set; }

			[ProtoMember(2, Name="skillPos")]
			public int skillPos { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
