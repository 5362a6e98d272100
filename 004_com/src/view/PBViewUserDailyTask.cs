using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserDailyTask")]
	public class PBViewUserDailyTask
	{
		[ProtoMember(1, Name="taskGid")]
		public int taskGid { get; set; }
	}
}
