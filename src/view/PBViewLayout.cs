/*
 * Stores a layout as an ordered list of 64-bit ids under tag 1; repeated fields keep their element
 * order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewLayout")]
	public class PBViewLayout
	{
		[ProtoMember(1, Name="layout")]
		public List<long> layout { get; set; } = new List<long>();
	}
}
