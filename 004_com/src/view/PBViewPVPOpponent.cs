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
		public int pvpRank { get; set; }

		[ProtoMember(3, Name="userSimple")]
		public int userSimple { get; set; }

		[ProtoContract(Name="PBGrabProb")]
		public enum PBGrabProb
		{

		}
	}
}
