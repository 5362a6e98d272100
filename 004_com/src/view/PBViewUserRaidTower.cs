using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserRaidTower")]
	public class PBViewUserRaidTower
	{
	}
}
