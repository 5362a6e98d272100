/*
 * Protobuf record for one newer-task entry: a gid, a nested condition block, a rewards list, a
 * target string and a taskLink int.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBNewerTaskConf")]
	public class PBNewerTaskConf
	{
		[ProtoMember(1, Name="conditionList")]
		public PBNewerTaskConf.PBConditionList conditionList { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		/// <summary>
		/// Lists start empty rather than null, so deserialization can add into them and readers
		/// need no null check unless null is assigned.
		/// </summary>
		[ProtoMember(3, Name="rewards")]
		public List<PBConfReward> rewards { get; set; } = new List<PBConfReward>();

		[ProtoMember(4, Name="target")]
		public string target { get; set; }

		[ProtoMember(5, Name="taskLink")]
		public int taskLink { get; set; }

		[Serializable, ProtoContract(Name="PBConditionList")]
		public class PBConditionList
		{
			[ProtoMember(1, Name="targetCount")]
			public int targetCount { get; set; }

			[ProtoMember(2, Name="condition")]
			public List<int> condition { get; set; } = new List<int>();
		}
	}
}
