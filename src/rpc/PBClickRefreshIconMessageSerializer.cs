/*
 * Typed PBSer subclass for the icon-click message; it adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBClickRefreshIconMessageSerializer : PBSer<PBClickRefreshIconMessage>
	{
	}
}
