using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBLoginMessage")]
	public class PBLoginMessage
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
