/*
 * A protobuf contract with no members, so it writes nothing and skips every incoming field.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewPVPSimple")]
	public class PBViewPVPSimple
	{
	}
}
