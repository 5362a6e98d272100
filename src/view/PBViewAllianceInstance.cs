/*
 * Declares the PBViewAllianceInstance contract, which holds only a nested status enum.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewAllianceInstance")]
	public class PBViewAllianceInstance
	{
		[ProtoContract(Name="PBAllianceInstanceStatus")]
		public enum PBAllianceInstanceStatus
		{

		}
	}
}
