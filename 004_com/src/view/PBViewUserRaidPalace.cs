using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserRaidPalace")]
	public class PBViewUserRaidPalace
	{
		[ProtoMember(1, Name="armyData")]
		public int armyData { get; set; }

		[ProtoMember(2, Name="constrainTime")]
		public int constrainTime { get; set; }

		[ProtoMember(3, Name="isFighting")]
		public int isFighting { get; set; }

		[ProtoMember(4, Name="playbackVersion")]
		public string playbackVersion { get; set; }

		[ProtoMember(5, Name="score")]
		public int score { get; set; }

		[ProtoMember(6, Name="waveCount")]
		public int waveCount { get; set; }
	}
}
