using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUpdate")]
	public class PBViewUpdate
	{
	}
}
