/*
 * Gives an equipment's enhanceFactor as a double, its icon string and its gid as one protobuf
 * message.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBEquipConf")]
	public class PBEquipConf
	{
		[ProtoMember(1, Name="enhanceFactor")]
		public double enhanceFactor { get; set; }

		[ProtoMember(2, Name="icon")]
		public string icon { get; set; }

		[ProtoMember(3, Name="gid")]
		public int gid { get; set; }
	}
}
