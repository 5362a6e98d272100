using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewStarChest")]
	public class PBViewStarChest
	{
	}
}
