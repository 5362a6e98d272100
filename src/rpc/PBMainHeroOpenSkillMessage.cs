/*
 * Protobuf-net envelope whose request carries one list of int skill values and whose response
 * declares no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMainHeroOpenSkillMessage")]
	public class PBMainHeroOpenSkillMessage
	{
		[ProtoMember(1, Name="request")]
		public PBMainHeroOpenSkillMessage.PBRequest request { get; set; }

		[ProtoMember(2, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(3, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(4, Name="response")]
		public PBMainHeroOpenSkillMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// Initialized empty, so it is not null after construction or after decoding a message
			/// with no entries; values keep the order they were sent in.
			/// </summary>
			[ProtoMember(1, Name="skill")]
			public List<int> skill { get; set; } = new List<int>();
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
