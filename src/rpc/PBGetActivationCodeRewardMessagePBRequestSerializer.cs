/*
 * Subclasses PBSer for PBGetActivationCodeRewardMessage.PBRequest and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivationCodeRewardMessagePBRequestSerializer : PBSer<PBGetActivationCodeRewardMessage.PBRequest>
	{
	}
}
