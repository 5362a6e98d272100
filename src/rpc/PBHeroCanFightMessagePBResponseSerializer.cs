/*
 * Declares an empty PBSer subclass closed over the hero-can-fight response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroCanFightMessagePBResponseSerializer : PBSer<PBHeroCanFightMessage.PBResponse>
	{
	}
}
