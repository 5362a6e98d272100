/*
 * Lists the artifact kinds. INGOT is 0, so it is what any unset field of this type reads as.
 */
using System;
using ProtoBuf;

namespace config
{
	[ProtoContract(Name="PBArtifactType")]
	public enum PBArtifactType
	{
		INGOT = 0,
		MATERIAL = 1,
		NORMAL = 2
	}
}
