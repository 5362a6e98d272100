/*
 * Declares a mail transfer contract with nested Pair and StorageContent contracts, each given its
 * own serializer.
 */
using System;
using ProtoBuf;

namespace view
{
	[Serializable, ProtoContract(Name="PBViewMailTransferContent")]
	public class PBViewMailTransferContent
	{
		[Serializable, ProtoContract(Name="Pair")]
		public class Pair
		{
		}

		[Serializable, ProtoContract(Name="StorageContent")]
		public class StorageContent
		{
		}
	}
}
