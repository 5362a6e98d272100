/*
 * Holds two countdowns in seconds; Account starts both at 7*24*3600 = 604800, one week.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserOpenServerAttr")]
	public class PBViewUserOpenServerAttr
	{
		[ProtoMember(1, Name="newerTaskActiveLeftTime")]
		public int newerTaskActiveLeftTime { get; set; }

		[ProtoMember(2, Name="newerTaskGotRewardLeftTime")]
		public int newerTaskGotRewardLeftTime { get; set; }
	}
}
