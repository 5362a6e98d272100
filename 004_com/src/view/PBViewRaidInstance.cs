using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewRaidInstance")]
	public class PBViewRaidInstance
	{
	}
}
