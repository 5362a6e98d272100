using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemUseMessage")]
	public class PBItemUseMessage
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
