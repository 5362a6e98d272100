using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserAccountNew")]
	public class PBViewUserAccountNew
	{
	}
}
