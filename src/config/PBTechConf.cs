/*
 * Protobuf record of one tech entry: index, target and abilityType ints, plus valuePerLevel, the
 * only double field.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBTechConf")]
	public class PBTechConf
	{
		[ProtoMember(1, Name="index")]
		public int index { get; set; }

		[ProtoMember(2, Name="target")]
		public int target { get; set; }

		[ProtoMember(3, Name="abilityType")]
		public int abilityType { get; set; }

		[ProtoMember(4, Name="valuePerLevel")]
		public double valuePerLevel { get; set; }
	}
}
