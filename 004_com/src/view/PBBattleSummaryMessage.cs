using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBBattleSummaryMessage")]
	public class PBBattleSummaryMessage
	{
		[ProtoMember(1, Name="leftWarriorDead")]
		public int leftWarriorDead { get; set; }

		[ProtoMember(2, Name="leftWin")]
		public bool leftWin { get; set; }

		[ProtoMember(3, Name="rightWarriorDead")]
		public int rightWarriorDead { get; set; }
	}
}
