/*
 * Tavern state; Account.Tavern refreshes both left times as seconds to the next free draw, floored
 * at zero, and zeroes both counts on each new UTC day.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserTavern")]
	public class PBViewUserTavern
	{
		[ProtoMember(1, Name="smallCDLeftTime")]
		public int smallCDLeftTime { get; set; }

		[ProtoMember(2, Name="middleCDLeftTime")]
		public int middleCDLeftTime { get; set; }

		[ProtoMember(3, Name="dailyCustomCount")]
		public int dailyCustomCount { get; set; }

		[ProtoMember(4, Name="dailyElitCount")]
		public int dailyElitCount { get; set; }
	}
}
