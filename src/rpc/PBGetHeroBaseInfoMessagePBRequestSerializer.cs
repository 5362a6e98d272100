/*
 * Declares an empty PBSer subclass closed over the hero-base-info request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroBaseInfoMessagePBRequestSerializer : PBSer<PBGetHeroBaseInfoMessage.PBRequest>
	{
	}
}
