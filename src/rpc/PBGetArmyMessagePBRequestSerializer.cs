/*
 * Declares an empty PBSer subclass closed over PBGetArmyMessage.PBRequest.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetArmyMessagePBRequestSerializer : PBSer<PBGetArmyMessage.PBRequest>
	{
	}
}
