/*
 * One ranking row with an int rank and an int floor, plus a nested user that stays null when not
 * sent.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewRaidTowerRankItem")]
	public class PBViewRaidTowerRankItem
	{
		[ProtoMember(1, Name="rank")]
		public int rank { get; set; }

		[ProtoMember(2, Name="user")]
		public PBViewUserSimple user { get; set; }

		[ProtoMember(3, Name="floor")]
		public int floor { get; set; }
	}
}
