/*
 * Protobuf enum with one member, TWO_MULTI_ONE, encoded as 2; no member has the value 0.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBTCrusadeLevelType")]
	public enum PBTCrusadeLevelType
	{
		TWO_MULTI_ONE = 2
	}
}
