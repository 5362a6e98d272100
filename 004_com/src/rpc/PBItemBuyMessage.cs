using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBItemBuyMessage")]
	public class PBItemBuyMessage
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
