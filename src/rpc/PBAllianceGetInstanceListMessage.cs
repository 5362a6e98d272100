/*
 * Holds only two empty nested contracts, PBRequest and PBResponse; the outer type declares no
 * serialized members.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceGetInstanceListMessage")]
	public class PBAllianceGetInstanceListMessage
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
