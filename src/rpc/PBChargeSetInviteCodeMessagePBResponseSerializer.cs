/*
 * Typed PBSer subclass for the empty set-code response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeSetInviteCodeMessagePBResponseSerializer : PBSer<PBChargeSetInviteCodeMessage.PBResponse>
	{
	}
}
