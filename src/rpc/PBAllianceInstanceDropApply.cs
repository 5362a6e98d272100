/*
 * Groups empty nested PBRequest and PBResponse contracts; the outer type declares no serialized
 * members itself.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceInstanceDropApply")]
	public class PBAllianceInstanceDropApply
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
