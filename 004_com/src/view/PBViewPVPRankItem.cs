using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewPVPRankItem")]
	public class PBViewPVPRankItem
	{
		[ProtoMember(1, Name="id")]
		public int id { get; set; }
	}
}
