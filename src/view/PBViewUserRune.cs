/*
 * Declares PBViewUserRune as a protobuf contract with no fields at all.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserRune")]
	public class PBViewUserRune
	{
	}
}
