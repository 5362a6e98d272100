/*
 * Declares an empty PBSer subclass closed over PBGetHeroDetialMessage.PBResponse.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroDetialMessagePBResponseSerializer : PBSer<PBGetHeroDetialMessage.PBResponse>
	{
	}
}
