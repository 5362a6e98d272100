/*
 * Defines a protobuf contract that nests request and response contracts; none of the three types
 * declares any serialized member.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceInstanceGetDropsMessage")]
	public class PBAllianceInstanceGetDropsMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
