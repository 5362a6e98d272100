/*
 * A contract with no members, so each PBViewUserBagItem writes an empty message.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserBagItem")]
	public class PBViewUserBagItem
	{
	}
}
