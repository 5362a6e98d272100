using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewInstance")]
	public class PBViewInstance
	{
	}
}
