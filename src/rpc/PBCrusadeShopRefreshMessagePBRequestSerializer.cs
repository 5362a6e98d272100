/*
 * Typed PBSer subclass for the empty refresh request; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopRefreshMessagePBRequestSerializer : PBSer<PBCrusadeShopRefreshMessage.PBRequest>
	{
	}
}
