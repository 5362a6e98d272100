/*
 * Declares PBViewUserServerInfo as a protobuf contract with no fields at all.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewUserServerInfo")]
	public class PBViewUserServerInfo
	{
	}
}
