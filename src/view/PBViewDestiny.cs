/*
 * Holds a destiny level and a battle star count, keyed by an int userId.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewDestiny")]
	public class PBViewDestiny
	{
		[ProtoMember(1, Name="battleStar")]
		public int battleStar { get; set; }

		[ProtoMember(2, Name="level")]
		public int level { get; set; }

		[ProtoMember(3, Name="userId")]
		public int userId { get; set; }
	}
}
