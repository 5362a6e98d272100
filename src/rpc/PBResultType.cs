/*
 * Protobuf-net result enum. An unset field reads back as LOST, its zero value.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[ProtoContract(Name="PBResultType")]
	public enum PBResultType
	{
		LOST = 0,
		WIN = 1,
		fail = 2,
		success = 3
	}
}
