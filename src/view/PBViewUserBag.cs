/*
 * Declares PBViewUserBag as a protobuf contract holding no fields.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserBag")]
	public class PBViewUserBag
	{
	}
}
