/*
 * Typed PBSer subclass for the whole set-code message; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBChargeSetInviteCodeMessageSerializer : PBSer<PBChargeSetInviteCodeMessage>
	{
	}
}
