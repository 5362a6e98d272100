/*
 * Declares a protobuf message with no fields, so it encodes as an empty message.
 */
using System;
using ProtoBuf;

namespace config
{
	[Serializable, ProtoContract(Name="PBComicConf")]
	public class PBComicConf
	{
	}
}
