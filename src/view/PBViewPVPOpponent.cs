/*
 * Describes a PVP opponent by a power rank plus an embedded PBViewArenaPVP standing and a
 * PBViewUserSimple profile; both embedded messages stay null until assigned or read.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewPVPOpponent")]
	public class PBViewPVPOpponent
	{
		[ProtoMember(1, Name="powerRank")]
		public int powerRank { get; set; }

		[ProtoMember(2, Name="pvpRank")]
		public PBViewArenaPVP pvpRank { get; set; }

		[ProtoMember(3, Name="userSimple")]
		public PBViewUserSimple userSimple { get; set; }

		[ProtoContract(Name="PBGrabProb")]
		public enum PBGrabProb
		{

		}
	}
}
