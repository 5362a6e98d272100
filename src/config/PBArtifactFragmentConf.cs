/*
 * Describes a fragment by its text, its icon, an int type, its own gid and the artifactGid it maps
 * to. The fields are plain properties, so a zero or null value cannot be told apart from one that
 * was never set.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBArtifactFragmentConf")]
	public class PBArtifactFragmentConf
	{
		[ProtoMember(1, Name="desc")]
		public string desc { get; set; }

		[ProtoMember(2, Name="icon")]
		public string icon { get; set; }

		/// <summary>
		/// type is a plain int and not the nested enum, so any number is accepted when it is set.
		/// </summary>
		[ProtoMember(3, Name="type")]
		public int type { get; set; }

		[ProtoMember(4, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(5, Name="artifactGid")]
		public int artifactGid { get; set; }

		[ProtoContract(Name="PBArtifactFragmentType")]
		public enum PBArtifactFragmentType
		{
			/// <summary>
			/// The members start at 1, so this enum's default value of 0 has no name.
			/// </summary>
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4
		}
	}
}
