/*
 * Declares an empty PBSer subclass closed over the hero-base-info wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroBaseInfoMessageSerializer : PBSer<PBGetHeroBaseInfoMessage>
	{
	}
}
