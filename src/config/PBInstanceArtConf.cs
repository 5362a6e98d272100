/*
 * Declares a protobuf message with no fields. PBInstanceNewConf lists these as instanceArts.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBInstanceArtConf")]
	public class PBInstanceArtConf
	{
	}
}
