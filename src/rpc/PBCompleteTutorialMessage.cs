/*
 * Declares only empty request and response contracts. The outer class carries no members, so it
 * serializes to nothing.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBCompleteTutorialMessage")]
	public class PBCompleteTutorialMessage
	{
		[Serializable, ProtoContract(Name="PBRequest")]
		public class PBRequest
		{
		}

		[Serializable, ProtoContract(Name="PBResponse")]
		public class PBResponse
		{
		}
	}
}
