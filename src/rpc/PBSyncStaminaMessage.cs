/*
 * Declares PBSyncStaminaMessage with nested PBRequest and PBResponse protobuf-net contracts, none
 * of which has fields.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSyncStaminaMessage")]
	public class PBSyncStaminaMessage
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
