using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSoulFragment")]
	public class PBViewSoulFragment
	{
	}
}
