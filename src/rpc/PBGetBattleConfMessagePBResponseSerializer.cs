/*
 * Declares an empty PBSer subclass closed over the battle-configuration response type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetBattleConfMessagePBResponseSerializer : PBSer<PBGetBattleConfMessage.PBResponse>
	{
	}
}
