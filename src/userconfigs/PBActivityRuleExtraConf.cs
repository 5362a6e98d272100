/*
 * Marks PBActivityRuleExtraConf as serializable and as a protobuf-net contract; it declares no
 * fields.
 */
using System;
using ProtoBuf;

namespace userconfigs
{
	[Serializable, ProtoContract(Name="PBActivityRuleExtraConf")]
	public class PBActivityRuleExtraConf
	{
	}
}
