/*
 * Typed PBSer subclass for the lookup response; it declares no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetSelfInviteCodeMessagePBResponseSerializer : PBSer<PBChargeGetSelfInviteCodeMessage.PBResponse>
	{
	}
}
