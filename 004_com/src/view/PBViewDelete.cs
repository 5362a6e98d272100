using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewDelete")]
	public class PBViewDelete
	{
	}
}
