/*
 * Empty protobuf contracts under PBGetHeroDetialMessage; neither the wrapper nor its nested types
 * serialize any member.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetHeroDetialMessage")]
	public class PBGetHeroDetialMessage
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
