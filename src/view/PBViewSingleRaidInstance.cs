/*
 * Pairs an int id with its leftCount; either one reads as zero when absent.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSingleRaidInstance")]
	public class PBViewSingleRaidInstance
	{
		[ProtoMember(1, Name="id")]
		public int id { get; set; }

		[ProtoMember(2, Name="leftCount")]
		public int leftCount { get; set; }
	}
}
