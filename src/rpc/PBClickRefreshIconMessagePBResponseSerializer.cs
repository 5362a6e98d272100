/*
 * Typed PBSer subclass for the icon-click response; it adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBClickRefreshIconMessagePBResponseSerializer : PBSer<PBClickRefreshIconMessage.PBResponse>
	{
	}
}
