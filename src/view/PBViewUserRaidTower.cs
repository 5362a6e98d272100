/*
 * Holds tower raid state, sweeps left and highest floor; Account seeds remainSweepCount from
 * TowerRaid.Sweeps.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserRaidTower")]
	public class PBViewUserRaidTower
	{
		[ProtoMember(1, Name="remainSweepCount")]
		public int remainSweepCount { get; set; }

		[ProtoMember(2, Name="maxFloor")]
		public int maxFloor { get; set; }
	}
}
