using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSoldierLevel")]
	public class PBViewSoldierLevel
	{
	}
}
