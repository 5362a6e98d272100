/*
 * Protobuf record for a skill: gid, name and description ids, icon, and a nested block of two
 * level numbers.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBSkillConf")]
	public class PBSkillConf
	{
		/// <summary>
		/// This reference property has no initializer, so it stays null when the incoming data
		/// lacks field 1.
		/// </summary>
		[ProtoMember(1, Name="newLevelConf")]
		public PBSkillConf.PBNewLevelConf newLevelConf { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="nameId")]
		public string nameId { get; set; }

		[ProtoMember(4, Name="descId")]
		public string descId { get; set; }

		[ProtoMember(5, Name="icon")]
		public string icon { get; set; }

		[Serializable, ProtoContract(Name="PBNewLevelConf")]
		public class PBNewLevelConf
		{
			[ProtoMember(1, Name="needUserLevel")]
			public int needUserLevel { get; set; }

			[ProtoMember(2, Name="maxLevelRange")]
			public int maxLevelRange { get; set; }
		}
	}
}
