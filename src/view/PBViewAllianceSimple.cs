/*
 * Holds an alliance summary whose tag 1 embeds the PBAllianceWarStatus message type, not the
 * nested AllianceWarStatus enum.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAllianceSimple")]
	public class PBViewAllianceSimple
	{
		[ProtoContract(Name="AllianceWarStatus")]
		public enum AllianceWarStatus
		{

		}
		[ProtoMember(1, Name="warStatus")]
		public PBAllianceWarStatus warStatus { get; set; }
	}
}
