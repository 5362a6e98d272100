/*
 * Summarizes a battle as a left-side win flag plus two int lists, one per side, of warriors
 * counted as dead; both lists start empty on a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBBattleSummaryMessage")]
	public class PBBattleSummaryMessage
	{
		[ProtoMember(1, Name="leftWarriorDead")]
		public List<int> leftWarriorDead { get; set; } = new List<int>();

		[ProtoMember(2, Name="leftWin")]
		public bool leftWin { get; set; }

		[ProtoMember(3, Name="rightWarriorDead")]
		public List<int> rightWarriorDead { get; set; } = new List<int>();
	}
}
