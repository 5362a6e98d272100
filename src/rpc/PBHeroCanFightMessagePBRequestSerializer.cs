/*
 * Declares an empty PBSer subclass closed over the hero-can-fight request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroCanFightMessagePBRequestSerializer : PBSer<PBHeroCanFightMessage.PBRequest>
	{
	}
}
