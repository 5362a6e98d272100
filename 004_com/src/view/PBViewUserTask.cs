using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserTask")]
	public class PBViewUserTask
	{
		[ProtoMember(1, Name="taskGid")]
		public int taskGid { get; set; }
	}
}
