/*
 * Empty protobuf contracts under PBGetServerListMessage. The wrapper has no members, so it encodes
 * to nothing.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetServerListMessage")]
	public class PBGetServerListMessage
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
