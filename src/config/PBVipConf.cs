/*
 * Protobuf record for one vipLevel: two counts, airshipBattleCount and elitInstanceCount, and two
 * bool switches, autoSkill and canSweepRepeatedly.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBVipConf")]
	public class PBVipConf
	{
		[ProtoMember(1, Name="airshipBattleCount")]
		public int airshipBattleCount { get; set; }

		[ProtoMember(2, Name="autoSkill")]
		public bool autoSkill { get; set; }

		[ProtoMember(3, Name="canSweepRepeatedly")]
		public bool canSweepRepeatedly { get; set; }

		[ProtoMember(4, Name="elitInstanceCount")]
		public int elitInstanceCount { get; set; }

		[ProtoMember(5, Name="vipLevel")]
		public int vipLevel { get; set; }
	}
}
