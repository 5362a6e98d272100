/*
 * Holds a list of PBChest records, each linking an instanceId to the int values listed in opened.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewStarChest")]
	public class PBViewStarChest
	{
		[ProtoMember(1, Name="chests")]
		public List<PBViewStarChest.PBChest> chests { get; set; } = new List<PBViewStarChest.PBChest>();

		[Serializable, ProtoContract(Name="PBChest")]
		public class PBChest
		{
			[ProtoMember(1, Name="instanceId")]
			public int instanceId { get; set; }

			/// <summary>
			/// Starts empty, not null; order and duplicate values are kept exactly as written.
			/// </summary>
			[ProtoMember(2, Name="opened")]
			public List<int> opened { get; set; } = new List<int>();
		}
	}
}
