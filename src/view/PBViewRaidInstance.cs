/*
 * Wraps one list of PBViewSingleRaidInstance entries at tag 1; the list starts empty rather than
 * null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewRaidInstance")]
	public class PBViewRaidInstance
	{
		[ProtoMember(1, Name="instances")]
		public List<PBViewSingleRaidInstance> instances { get; set; } = new List<PBViewSingleRaidInstance>();
	}
}
