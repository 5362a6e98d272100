using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBNewerTaskConf")]
	public class PBNewerTaskConf
	{
		[ProtoMember(1, Name="conditionList")]
		public int conditionList { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="rewards")]
		public List<PBConfReward> rewards { get; set; } = new List<PBConfReward>();

		[ProtoMember(4, Name="target")]
		public int target { get; set; }

		[ProtoMember(5, Name="taskLink")]
		public int taskLink { get; set; }
	}
}
