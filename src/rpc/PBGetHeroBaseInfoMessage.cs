/*
 * Empty protobuf contracts for hero base info. The wrapper has no members referring to any of its
 * three nested types.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBGetHeroBaseInfoMessage")]
	public class PBGetHeroBaseInfoMessage
	{
		[Serializable, ProtoContract(Name="PBHeroBase")]
		public class PBHeroBase
		{
		}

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
