using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSingleRaidInstance")]
	public class PBViewSingleRaidInstance
	{
	}
}
