/*
 * Declares an empty PBSer subclass closed over the hero-break-out wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroBreakOutMessageSerializer : PBSer<PBHeroBreakOutMessage>
	{
	}
}
