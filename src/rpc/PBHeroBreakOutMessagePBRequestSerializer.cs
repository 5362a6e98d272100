/*
 * Declares an empty PBSer subclass closed over the hero-break-out request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroBreakOutMessagePBRequestSerializer : PBSer<PBHeroBreakOutMessage.PBRequest>
	{
	}
}
