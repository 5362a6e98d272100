/*
 * Declares a protobuf-net contract with no fields, whose nested request and response types are
 * both empty.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBChangePasswordMessage")]
	public class PBChangePasswordMessage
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
