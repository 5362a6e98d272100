/*
 * A contract with no members, so every PBViewTopRank instance encodes as an empty message.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewTopRank")]
	public class PBViewTopRank
	{
	}
}
