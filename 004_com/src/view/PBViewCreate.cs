using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewCreate")]
	public class PBViewCreate
	{
	}
}
