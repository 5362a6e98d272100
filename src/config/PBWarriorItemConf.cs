/*
 * Protobuf record describing one warrior item across 23 numbered fields. These cover identity and
 * display data (gid, nameId, icon, model, texture, voice), combat and layout numbers (attackRange,
 * quality, mirror, width, height, type), build and upgrade costs, and the hero data described
 * above skills.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBWarriorItemConf")]
	public class PBWarriorItemConf
	{
		[ProtoMember(1, Name="attackRange")]
		public int attackRange { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="icon")]
		public string icon { get; set; }

		[ProtoMember(4, Name="mirror")]
		public int mirror { get; set; }

		[ProtoMember(5, Name="model")]
		public string model { get; set; }

		[ProtoMember(6, Name="nameId")]
		public string nameId { get; set; }

		[ProtoMember(7, Name="quality")]
		public int quality { get; set; }

		/// <summary>
		/// Repeated fields such as recommendArt, voice, skills, equips and evolveGold start as
		/// empty lists. Deserializing into an instance that already holds items adds after them.
		/// </summary>
		[ProtoMember(8, Name="recommendArt")]
		public List<int> recommendArt { get; set; } = new List<int>();

		[ProtoMember(9, Name="sfId")]
		public int sfId { get; set; }

		[ProtoMember(10, Name="texture")]
		public string texture { get; set; }

		[ProtoMember(11, Name="type")]
		public int type { get; set; }

		[ProtoMember(12, Name="voice")]
		public List<string> voice { get; set; } = new List<string>();

		/// <summary>
		/// width and height are separate plain ints, fields 13 and 14, and the code enforces no
		/// unit or range on them.
		/// </summary>
		[ProtoMember(13, Name="width")]
		public int width { get; set; }

		[ProtoMember(14, Name="height")]
		public int height { get; set; }

		[ProtoMember(15, Name="buildingType")]
		public int buildingType { get; set; }

		/// <summary>
		/// Cost fields 16 to 19 are plain ints with no Specified flag, so a 0 read back cannot be
		/// told from an absent value.
		/// </summary>
		[ProtoMember(16, Name="costGold")]
		public int costGold { get; set; }

		[ProtoMember(17, Name="costPopulation")]
		public int costPopulation { get; set; }

		[ProtoMember(18, Name="spendTime")]
		public int spendTime { get; set; }

		[ProtoMember(19, Name="upgradeGold")]
		public int upgradeGold { get; set; }

		/// <summary>
		/// A hero's skills by slot, its equipment by slot (weapon, cloth, armet, left and right decoration), the
		/// soldier type it leads, and the gold of each evolution from its current star.
		/// </summary>
		[ProtoMember(20, Name="skills")]
		public List<int> skills { get; set; } = new List<int>();

		[ProtoMember(21, Name="equips")]
		public List<int> equips { get; set; } = new List<int>();

		[ProtoMember(22, Name="soldier")]
		public int soldier { get; set; }

		[ProtoMember(23, Name="evolveGold")]
		public List<int> evolveGold { get; set; } = new List<int>();
	}
}
