/*
 * Declares PBRecoverAccountMessage with nested PBRequest and PBResponse protobuf-net contracts,
 * none of which carries a field.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBRecoverAccountMessage")]
	public class PBRecoverAccountMessage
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
