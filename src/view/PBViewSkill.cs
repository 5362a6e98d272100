/*
 * An empty contract: a PBViewSkill carries no fields and encodes on its own as zero bytes.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewSkill")]
	public class PBViewSkill
	{
	}
}
