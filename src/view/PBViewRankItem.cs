/*
 * A contract with no members, so each PBViewRankItem serializes to an empty message.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewRankItem")]
	public class PBViewRankItem
	{
	}
}
