/*
 * Declares PBViewServer as an empty contract that writes no fields.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewServer")]
	public class PBViewServer
	{
	}
}
