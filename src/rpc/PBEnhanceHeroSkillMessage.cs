/*
 * Wire contract for a hero skill enhancement. The request gives the heroId, an int pos, an
 * addLevel amount and a pvp flag, and the response is empty. The common blocks use tags 1 and 3.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEnhanceHeroSkillMessage")]
	public class PBEnhanceHeroSkillMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBEnhanceHeroSkillMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEnhanceHeroSkillMessage.PBResponse response { get; set; }

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			/// <summary>
			/// None of the three numeric fields has a presence flag, so zero and an omitted value
			/// arrive identically.
			/// </summary>
			[ProtoMember(1, Name="addLevel")]
			public int addLevel { get; set; }

			[ProtoMember(2, Name="heroId")]
			public long heroId { get; set; }

			[ProtoMember(3, Name="pos")]
			public int pos { get; set; }

			/// <summary>
			/// This is a plain bool, so false and an omitted pvp look identical to the reader.
			/// </summary>
			[ProtoMember(4, Name="pvp")]
			public bool pvp { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
