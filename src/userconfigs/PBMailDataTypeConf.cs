/*
 * Declares PBMailDataTypeConf as a protobuf-net enum contract with no named values.
 */
using System;
using ProtoBuf;

namespace userconfigs
{
	[ProtoContract(Name="PBMailDataTypeConf")]
	public enum PBMailDataTypeConf
	{

	}
}
