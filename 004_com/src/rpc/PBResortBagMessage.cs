using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBResortBagMessage")]
	public class PBResortBagMessage
	{
		[ProtoContract(Name="Category")]
		public enum Category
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
