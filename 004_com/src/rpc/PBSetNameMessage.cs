using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBSetNameMessage")]
	public class PBSetNameMessage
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
