/*
 * Declares an empty PBSer subclass closed over PBGetArmyMessage.PBResponse.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetArmyMessagePBResponseSerializer : PBSer<PBGetArmyMessage.PBResponse>
	{
	}
}
