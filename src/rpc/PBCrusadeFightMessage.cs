/*
 * Declares empty request and response contracts and a PBResultType enum with no named values. The
 * outer class has no serialized members.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCrusadeFightMessage")]
	public class PBCrusadeFightMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}

		[ProtoContract(Name="PBResultType")]
		public enum PBResultType
		{

		}
	}
}
