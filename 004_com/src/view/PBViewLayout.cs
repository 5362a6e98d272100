using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewLayout")]
	public class PBViewLayout
	{
	}
}
