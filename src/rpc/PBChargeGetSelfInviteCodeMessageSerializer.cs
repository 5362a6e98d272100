/*
 * Typed PBSer subclass for the whole lookup message; it declares no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeGetSelfInviteCodeMessageSerializer : PBSer<PBChargeGetSelfInviteCodeMessage>
	{
	}
}
