/*
 * Gives a guide entry as a guideType, a gid and two text fields, detail and loginDetail, in one
 * protobuf message.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBGuideConf")]
	public class PBGuideConf
	{
		[ProtoMember(1, Name="guideType")]
		public int guideType { get; set; }

		[ProtoMember(2, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(3, Name="detail")]
		public string detail { get; set; }

		[ProtoMember(4, Name="loginDetail")]
		public string loginDetail { get; set; }
	}
}
