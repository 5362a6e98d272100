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
		public int model { get; set; }

		[ProtoMember(6, Name="nameId")]
		public int nameId { get; set; }

		[ProtoMember(7, Name="quality")]
		public int quality { get; set; }

		[ProtoMember(8, Name="recommendArt")]
		public int recommendArt { get; set; }

		[ProtoMember(9, Name="sfId")]
		public int sfId { get; set; }

		[ProtoMember(10, Name="texture")]
		public int texture { get; set; }

		[ProtoMember(11, Name="type")]
		public int type { get; set; }

		[ProtoMember(12, Name="voice")]
		public List<string> voice { get; set; } = new List<string>();
	}
}
