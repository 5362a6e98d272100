using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserTavern")]
	public class PBViewUserTavern
	{
	}
}
