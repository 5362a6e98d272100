/*
 * Describes one activity record: two int ids, four spare int slots, a PBActivityOtherView with a
 * hasGotReward flag, and a PBUserExtendData holding a list of keyed entries. These properties
 * carry no Specified flags, so a zero and an absent value decode alike. Both nested messages stay
 * null unless sent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserActivity")]
	public class PBViewUserActivity
	{
		/// <summary>
		/// The spelling actitityType is used for both the property and the wire Name. Only tag 1
		/// goes into the binary form.
		/// </summary>
		[ProtoMember(1, Name="actitityType")]
		public int actitityType { get; set; }

		[ProtoMember(2, Name="activityId")]
		public int activityId { get; set; }

		[ProtoMember(3, Name="data")]
		public PBViewUserActivity.PBUserExtendData data { get; set; }

		[ProtoMember(4, Name="otherView")]
		public PBViewUserActivity.PBActivityOtherView otherView { get; set; }

		[ProtoMember(5, Name="value1")]
		public int value1 { get; set; }

		[ProtoMember(6, Name="value2")]
		public int value2 { get; set; }

		[ProtoMember(7, Name="value3")]
		public int value3 { get; set; }

		[ProtoMember(8, Name="value4")]
		public int value4 { get; set; }

		[Serializable, ProtoContract(Name="PBActivityOtherView")]
		public class PBActivityOtherView
		{
			[ProtoMember(1, Name="hasGotReward")]
			public bool hasGotReward { get; set; }
		}

		[Serializable, ProtoContract(Name="PBUserExtendData")]
		public class PBUserExtendData
		{
			/// <summary>
			/// This is a list, not a map: entries with the same key survive as separate entries,
			/// and their order is kept.
			/// </summary>
			[ProtoMember(1, Name="entry")]
			public List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry> entry { get; set; } = new List<PBViewUserActivity.PBUserExtendData.PBUserActivityEntry>();

			[Serializable, ProtoContract(Name="PBUserActivityEntry")]
			public class PBUserActivityEntry
			{
				[ProtoMember(1, Name="valueString")]
				public string valueString { get; set; }

				[ProtoMember(2, Name="key")]
				public string key { get; set; }

				[ProtoMember(3, Name="valueInt")]
				public int valueInt { get; set; }

				[ProtoMember(4, Name="valueIntArray")]
				public List<int> valueIntArray { get; set; } = new List<int>();
			}
		}
	}
}
