using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewFriendRelation")]
	public class PBViewFriendRelation
	{
	}
}
