/*
 * Groups two empty nested contracts, PBRequest and PBResponse; the outer type itself declares no
 * serialized members.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceFetchDetailMessage")]
	public class PBAllianceFetchDetailMessage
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
