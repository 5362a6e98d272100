/*
 * Holds only empty nested request and response contracts; no member of the outer class is
 * serialized.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCollectTaxesMessage")]
	public class PBCollectTaxesMessage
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
