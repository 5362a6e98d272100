/*
 * Reports progress on instance levels as a list of nested PBLevel entries, each giving a level id,
 * a star count, a count and a reset count.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewInstance")]
	public class PBViewInstance
	{
		/// <summary>
		/// Starts empty, so a message with no levels leaves an empty list rather than null.
		/// </summary>
		[ProtoMember(1, Name="levels")]
		public List<PBViewInstance.PBLevel> levels { get; set; } = new List<PBViewInstance.PBLevel>();

		[Serializable, ProtoContract(Name="PBLevel")]
		public class PBLevel
		{
			[ProtoMember(1, Name="levelId")]
			public int levelId { get; set; }

			[ProtoMember(2, Name="star")]
			public int star { get; set; }

			[ProtoMember(3, Name="count")]
			public int count { get; set; }

			[ProtoMember(4, Name="resetCount")]
			public int resetCount { get; set; }
		}
	}
}
