/*
 * Describes a building kind by height, width, type, openLevel and maxCount. These are plain
 * auto-properties, so a zero cannot be told apart from an unset field.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBBuildingConf")]
	public class PBBuildingConf
	{
		[ProtoMember(1, Name="height")]
		public int height { get; set; }

		[ProtoMember(2, Name="width")]
		public int width { get; set; }

		[ProtoMember(3, Name="type")]
		public int type { get; set; }

		[ProtoMember(4, Name="openLevel")]
		public int openLevel { get; set; }

		[ProtoMember(5, Name="maxCount")]
		public int maxCount { get; set; }
	}
}
