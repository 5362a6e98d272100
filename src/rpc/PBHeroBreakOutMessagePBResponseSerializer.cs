/*
 * Declares an empty PBSer subclass closed over the hero-break-out response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroBreakOutMessagePBResponseSerializer : PBSer<PBHeroBreakOutMessage.PBResponse>
	{
	}
}
