/*
 * Marks PBMailLanguageConf as serializable and as a protobuf-net contract; it declares no fields.
 */
using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBMailLanguageConf")]
	public class PBMailLanguageConf
	{
	}
}
