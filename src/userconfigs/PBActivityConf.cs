/*
 * A protobuf-net configuration record holding a 64-bit endTime, an integer id, an integer type and
 * a list of PBActivityRuleConf rules that starts empty. It also nests an enum with no members and
 * a PBEntry type with no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBActivityConf")]
	public class PBActivityConf
	{
		[ProtoMember(1, Name="endTime")]
		public long endTime { get; set; }

		[ProtoMember(2, Name="id")]
		public int id { get; set; }

		[ProtoMember(3, Name="rules")]
		public List<PBActivityRuleConf> rules { get; set; } = new List<PBActivityRuleConf>();

		/// <summary>
		/// Stored as a plain int rather than as the nested PBActivityType enum, so any integer
		/// value is accepted.
		/// </summary>
		[ProtoMember(4, Name="type")]
		public int type { get; set; }

		[ProtoContract(Name="PBActivityType")]
		public enum PBActivityType
		{

		}

		[Serializable, ProtoContract(Name="PBEntry")]
		public class PBEntry
		{
		}
	}
}
