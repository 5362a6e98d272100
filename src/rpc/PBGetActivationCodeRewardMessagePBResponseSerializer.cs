/*
 * Subclasses PBSer for PBGetActivationCodeRewardMessage.PBResponse and adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetActivationCodeRewardMessagePBResponseSerializer : PBSer<PBGetActivationCodeRewardMessage.PBResponse>
	{
	}
}
