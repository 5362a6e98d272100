/*
 * Describes one activity rule as a protobuf-net message: two int keys, an optional embedded gift
 * package and five free-form strings, each under a fixed field tag from 1 to 8.
 */
using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBActivityRuleConf")]
	public class PBActivityRuleConf
	{
		[ProtoMember(1, Name="activityId")]
		public int activityId { get; set; }

		[ProtoMember(2, Name="id")]
		public int id { get; set; }

		/// <summary>
		/// Has no initializer, so it stays null unless assigned or read from the wire; check it
		/// before reading rewards.
		/// </summary>
		[ProtoMember(3, Name="packageMessage")]
		public PBGiftpackageConf packageMessage { get; set; }

		[ProtoMember(4, Name="value1")]
		public string value1 { get; set; }

		[ProtoMember(5, Name="value2")]
		public string value2 { get; set; }

		[ProtoMember(6, Name="value3")]
		public string value3 { get; set; }

		[ProtoMember(7, Name="value4")]
		public string value4 { get; set; }

		[ProtoMember(8, Name="value5")]
		public string value5 { get; set; }
	}
}
