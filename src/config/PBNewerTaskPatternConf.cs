/*
 * Protobuf record giving a day number and the task gids for it, starting as an empty list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBNewerTaskPatternConf")]
	public class PBNewerTaskPatternConf
	{
		[ProtoMember(1, Name="day")]
		public int day { get; set; }

		[ProtoMember(2, Name="taskGids")]
		public List<int> taskGids { get; set; } = new List<int>();
	}
}
