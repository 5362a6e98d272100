/*
 * An empty contract: a PBViewUserArtifactSkill encodes with no fields at all.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserArtifactSkill")]
	public class PBViewUserArtifactSkill
	{
	}
}
