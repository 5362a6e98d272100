/*
 * Typed PBSer subclass for the refresh message; it adds no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBCrusadeShopRefreshMessageSerializer : PBSer<PBCrusadeShopRefreshMessage>
	{
	}
}
