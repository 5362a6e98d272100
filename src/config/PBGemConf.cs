/*
 * Pairs a gem gid with its icon string in a two-field protobuf message.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBGemConf")]
	public class PBGemConf
	{
		[ProtoMember(1, Name="gid")]
		public int gid { get; set; }

		[ProtoMember(2, Name="icon")]
		public string icon { get; set; }
	}
}
