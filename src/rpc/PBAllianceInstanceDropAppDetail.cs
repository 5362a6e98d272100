/*
 * Outer contract with no serialized members, grouping empty nested PBRequest and PBResponse types.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBAllianceInstanceDropAppDetail")]
	public class PBAllianceInstanceDropAppDetail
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
