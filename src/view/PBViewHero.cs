/*
 * Describes one hero: 64-bit ids for four equipment slots and a weapon, an int artifactId, its
 * gid, 64-bit id, level, upgrade and position, and four skills stored as gid and level pairs in
 * tags 10 to 17.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewHero")]
	public class PBViewHero
	{
		/// <summary>
		/// A slot id of 0 is not written, so an empty slot and a slot holding id 0 read back the
		/// same.
		/// </summary>
		[ProtoMember(1, Name="armetId")]
		public long armetId { get; set; }

		[ProtoMember(2, Name="artifactId")]
		public int artifactId { get; set; }

		[ProtoMember(3, Name="clothId")]
		public long clothId { get; set; }

		[ProtoMember(4, Name="decorationLeftId")]
		public long decorationLeftId { get; set; }

		[ProtoMember(5, Name="decorationRightId")]
		public long decorationRightId { get; set; }

		[ProtoMember(6, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(7, Name="id")]
		public long id { get; set; }

		[ProtoMember(8, Name="level")]
		public int level { get; set; }

		[ProtoMember(9, Name="pos")]
		public int pos { get; set; }

		/// <summary>
		/// Skill n, for n from 1 to 4, uses tag 8+2n for its gid and 9+2n for its level; for n = 3
		/// that gives tags 14 and 15.
		/// </summary>
		[ProtoMember(10, Name="skill1Gid")]
		public int skill1Gid { get; set; }

		[ProtoMember(11, Name="skill1Level")]
		public int skill1Level { get; set; }

		[ProtoMember(12, Name="skill2Gid")]
		public int skill2Gid { get; set; }

		[ProtoMember(13, Name="skill2Level")]
		public int skill2Level { get; set; }

		[ProtoMember(14, Name="skill3Gid")]
		public int skill3Gid { get; set; }

		[ProtoMember(15, Name="skill3Level")]
		public int skill3Level { get; set; }

		[ProtoMember(16, Name="skill4Gid")]
		public int skill4Gid { get; set; }

		[ProtoMember(17, Name="skill4Level")]
		public int skill4Level { get; set; }

		[ProtoMember(18, Name="upgrade")]
		public int upgrade { get; set; }

		[ProtoMember(19, Name="weaponId")]
		public long weaponId { get; set; }
	}
}
