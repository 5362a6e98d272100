using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBEquipDecomposeMessage")]
	public class PBEquipDecomposeMessage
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
