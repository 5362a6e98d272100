/*
 * Typed PBSer subclass for the lookup request; it declares no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetSelfInviteCodeMessagePBRequestSerializer : PBSer<PBChargeGetSelfInviteCodeMessage.PBRequest>
	{
	}
}
