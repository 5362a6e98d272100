// Stand-in for the battle simulation (LBE.Data): the playback record that PBViewUser and the battle states carry.
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace LBE.Data
{
	[Serializable, ProtoContract(Name="PlaybackData")]
	public class PlaybackData
	{
		[ProtoMember(1, Name="leftArmyData")]
		public List<int> leftArmyData { get; set; } = new List<int>();

		[ProtoMember(2, Name="mode")]
		public int mode { get; set; }

		[ProtoMember(3, Name="rightArmyData")]
		public List<int> rightArmyData { get; set; } = new List<int>();

		[ProtoMember(4, Name="versionId")]
		public int versionId { get; set; }

		[ProtoMember(5, Name="configVersionId")]
		public int configVersionId { get; set; }

		[ProtoMember(6, Name="constrainData")]
		public List<int> constrainData { get; set; } = new List<int>();

		[ProtoMember(7, Name="manipulationData")]
		public List<int> manipulationData { get; set; } = new List<int>();
	}
}
