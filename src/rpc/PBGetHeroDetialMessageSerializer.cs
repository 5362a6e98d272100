/*
 * Declares an empty PBSer subclass closed over the PBGetHeroDetialMessage wrapper.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroDetialMessageSerializer : PBSer<PBGetHeroDetialMessage>
	{
	}
}
