/*
 * Protobuf-net envelope whose request sends a pvp flag plus a list of int skill positions, and
 * whose response declares no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMainHeroActiveSkillMessage")]
	public class PBMainHeroActiveSkillMessage
	{
		[ProtoMember(1, Name="request")]
		public PBMainHeroActiveSkillMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBMainHeroActiveSkillMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="pvp")]
			public bool pvp { get; set; }

			/// <summary>
			/// Empty by default, so an absent field yields an empty list; repeated values keep the
			/// order they were sent in, duplicates included.
			/// </summary>
			[ProtoMember(2, Name="skillPos")]
			public List<int> skillPos { get; set; } = new List<int>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
