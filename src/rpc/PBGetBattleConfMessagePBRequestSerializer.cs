/*
 * Declares an empty PBSer subclass closed over the battle-configuration request type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetBattleConfMessagePBRequestSerializer : PBSer<PBGetBattleConfMessage.PBRequest>
	{
	}
}
