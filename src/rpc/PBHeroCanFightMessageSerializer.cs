/*
 * Declares an empty PBSer subclass closed over the hero-can-fight wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBHeroCanFightMessageSerializer : PBSer<PBHeroCanFightMessage>
	{
	}
}
