/*
 * Typed PBSer subclass for the set-code request; it adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeSetInviteCodeMessagePBRequestSerializer : PBSer<PBChargeSetInviteCodeMessage.PBRequest>
	{
	}
}
