/*
 * Marks PBViewAllianceLog as serializable and as a protobuf-net contract; it declares no fields.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAllianceLog")]
	public class PBViewAllianceLog
	{
	}
}
