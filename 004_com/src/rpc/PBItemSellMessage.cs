using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemSellMessage")]
	public class PBItemSellMessage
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
