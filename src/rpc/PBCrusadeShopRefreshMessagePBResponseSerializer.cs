/*
 * Typed PBSer subclass for the empty refresh response; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopRefreshMessagePBResponseSerializer : PBSer<PBCrusadeShopRefreshMessage.PBResponse>
	{
	}
}
