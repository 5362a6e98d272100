/*
 * Defines a protobuf contract that nests request and response contracts; none of these types
 * declares a serialized member.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceInstanceGetTotalRank")]
	public class PBAllianceInstanceGetTotalRank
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
