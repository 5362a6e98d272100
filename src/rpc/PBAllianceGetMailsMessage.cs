/*
 * Outer contract with no serialized members of its own, wrapping empty nested PBRequest and
 * PBResponse types.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceGetMailsMessage")]
	public class PBAllianceGetMailsMessage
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
