/*
 * Declares an Operation enum and empty request and response contracts, with no envelope members.
 */
using System;
using ProtoBuf;

namespace rpc
{
	[Serializable, ProtoContract(Name="PBMailOperationMessage")]
	public class PBMailOperationMessage
	{
		/// <summary>
		/// Declares no named values.
		/// </summary>
		[ProtoContract(Name="Operation")]
		public enum Operation
		{

		}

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
