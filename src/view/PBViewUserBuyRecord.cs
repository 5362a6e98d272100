/*
 * Pairs an int gid with an int dailyCount; fields that were not sent read as zero.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserBuyRecord")]
	public class PBViewUserBuyRecord
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="dailyCount")]
		public int dailyCount { get; set; }
	}
}
