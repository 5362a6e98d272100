/*
 * Holds one task's progress as task gid, count and status, tags 1 to 3, the same layout as
 * PBViewUserDailyTask.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserTask")]
	public class PBViewUserTask
	{
		[ProtoMember(1, Name="taskGid")]
		public int taskGid { get; set; }

		[ProtoMember(2, Name="count")]
		public int count { get; set; }

		[ProtoMember(3, Name="status")]
		public int status { get; set; }
	}
}
