/*
 * Holds one PVP ranking row, giving an int id, a name, a power value and a rank, with each field
 * omitted on the wire while it holds its default.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewPVPRankItem")]
	public class PBViewPVPRankItem
	{
		[ProtoMember(1, Name="id")]
		public int id { get; set; }

		[ProtoMember(2, Name="name")]
		public string name { get; set; }

		[ProtoMember(3, Name="power")]
		public int power { get; set; }

		[ProtoMember(4, Name="rank")]
		public int rank { get; set; }
	}
}
