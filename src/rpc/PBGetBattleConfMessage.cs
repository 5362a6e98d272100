/*
 * Empty protobuf contracts for the battle-configuration call; neither the wrapper nor its nested
 * types serialize any member.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetBattleConfMessage")]
	public class PBGetBattleConfMessage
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
