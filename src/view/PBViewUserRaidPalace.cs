/*
 * Holds raid palace state as six protobuf fields, with armyData a repeated int list and the rest
 * scalars.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserRaidPalace")]
	public class PBViewUserRaidPalace
	{
		/// <summary>
		/// Initialised to an empty list, so a fresh instance never holds null here.
		/// </summary>
		[ProtoMember(1, Name="armyData")]
		public List<int> armyData { get; set; } = new List<int>();

		[ProtoMember(2, Name="constrainTime")]
		public int constrainTime { get; set; }

		[ProtoMember(3, Name="isFighting")]
		public bool isFighting { get; set; }

		[ProtoMember(4, Name="playbackVersion")]
		public int playbackVersion { get; set; }

		[ProtoMember(5, Name="score")]
		public int score { get; set; }

		[ProtoMember(6, Name="waveCount")]
		public int waveCount { get; set; }
	}
}
