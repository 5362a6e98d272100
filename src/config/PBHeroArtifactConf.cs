/*
 * Describes one artifact kind: identity and display fields, the gids in makeUpArtifacts, a levels
 * list of PBArtifactLevelConf rows, and absorbXp. The scalars here are plain properties. Each
 * nested level row tracks its own Specified flags and its own unmapped tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBHeroArtifactConf")]
	public class PBHeroArtifactConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="nameId")]
		public string nameId { get; set; }

		[ProtoMember(3, Name="icon")]
		public string icon { get; set; }

		[ProtoMember(4, Name="quality")]
		public int quality { get; set; }

		[ProtoMember(5, Name="type")]
		public int type { get; set; }

		[ProtoMember(6, Name="showLevel")]
		public int showLevel { get; set; }

		[ProtoMember(7, Name="makeUpArtifacts")]
		public List<int> makeUpArtifacts { get; set; } = new List<int>();

		/// <summary>
		/// Nothing here orders or dedupes the rows, so a row is found by its level field, not by
		/// its place in the list.
		/// </summary>
		[ProtoMember(8, Name="levels")]
		public List<PBArtifactLevelConf> levels { get; set; } = new List<PBArtifactLevelConf>();

		[ProtoMember(9, Name="infoId")]
		public string infoId { get; set; }

		/// <summary>
		/// The xp the artifact gives as enhancement material, besides its own.
		/// </summary>
		[ProtoMember(10, Name="absorbXp")]
		public int absorbXp { get; set; }
	}
}
