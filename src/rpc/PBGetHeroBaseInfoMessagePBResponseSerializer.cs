/*
 * Declares an empty PBSer subclass closed over the hero-base-info response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroBaseInfoMessagePBResponseSerializer : PBSer<PBGetHeroBaseInfoMessage.PBResponse>
	{
	}
}
