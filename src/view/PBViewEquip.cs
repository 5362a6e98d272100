/*
 * Describes one equipment piece by its gid, a 64-bit id and level, plus the 64-bit heroId it is
 * linked to; the id has the same type as PBViewHero's slot fields.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewEquip")]
	public class PBViewEquip
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="heroId")]
		public long heroId { get; set; }

		[ProtoMember(3, Name="id")]
		public long id { get; set; }

		[ProtoMember(4, Name="level")]
		public int level { get; set; }
	}
}
