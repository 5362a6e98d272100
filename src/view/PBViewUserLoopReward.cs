/*
 * Holds the cycle reward state: the current day, an unseen flag, and a reward list for each day.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserLoopReward")]
	public class PBViewUserLoopReward
	{
		[ProtoMember(1, Name="day")]
		public int day { get; set; }

		[ProtoMember(2, Name="isNew")]
		public bool isNew { get; set; }

		/// <summary>
		/// Activities fills this with one entry per cycle day in order, so day 1 pairs with element
		/// 0.
		/// </summary>
		[ProtoMember(3, Name="rewardArray")]
		public List<PBViewUserLoopReward.RewardArray> rewardArray { get; set; } = new List<PBViewUserLoopReward.RewardArray>();

		[Serializable, ProtoContract(Name="RewardArray")]
		public class RewardArray
		{
			[ProtoMember(1, Name="rewards")]
			public List<PBViewReward> rewards { get; set; } = new List<PBViewReward>();
		}
	}
}
