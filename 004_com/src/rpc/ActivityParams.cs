using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="ActivityParams")]
	public class ActivityParams
	{
	}
}
