/*
 * Typed PBSer subclass for the icon-click request; it adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBClickRefreshIconMessagePBRequestSerializer : PBSer<PBClickRefreshIconMessage.PBRequest>
	{
	}
}
