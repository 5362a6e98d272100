/*
 * Declares an empty PBSer subclass closed over PBGetHeroDetialMessage.PBRequest.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetHeroDetialMessagePBRequestSerializer : PBSer<PBGetHeroDetialMessage.PBRequest>
	{
	}
}
