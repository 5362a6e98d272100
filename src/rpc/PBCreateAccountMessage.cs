/*
 * Only empty nested request and response contracts are declared; the outer contract has no members
 * to serialize.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCreateAccountMessage")]
	public class PBCreateAccountMessage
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
