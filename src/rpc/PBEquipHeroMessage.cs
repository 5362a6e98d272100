/*
 * Defines the protobuf-net contract for putting one equipment item on a hero. The request names
 * the equipment, the slot position and the hero. The response body is empty, and a HeroEquipPos
 * enum is declared alongside the bodies.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEquipHeroMessage")]
	public class PBEquipHeroMessage
	{
		[ProtoMember(1, Name="commonResponse")]
		public PBCommonResponse commonResponse { get; set; }

		[ProtoMember(2, Name="request")]
		public PBEquipHeroMessage.PBRequest request { get; set; }

		[ProtoMember(3, Name="commonRequest")]
		public PBCommonRequest commonRequest { get; set; }

		[ProtoMember(4, Name="response")]
		public PBEquipHeroMessage.PBResponse response { get; set; }

		[ProtoContract(Name="HeroEquipPos")]
		public enum HeroEquipPos
		{

		}

		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
			[ProtoMember(1, Name="equipId")]
			public long equipId { get; set; }

			/// <summary>
			/// The field is a plain int on the wire, not typed as HeroEquipPos, so it is never
			/// checked against that enum's values here. Omitted, it reads back as 0.
			/// </summary>
			[ProtoMember(2, Name="equipPos")]
			public int equipPos { get; set; }

			/// <summary>
			/// Both ids are 64-bit longs, unlike the int ids used by some sibling requests.
			/// </summary>
			[ProtoMember(3, Name="heroId")]
			public long heroId { get; set; }
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
