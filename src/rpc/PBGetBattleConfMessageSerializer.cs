/*
 * Declares an empty PBSer subclass closed over the battle-configuration wrapper type.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetBattleConfMessageSerializer : PBSer<PBGetBattleConfMessage>
	{
	}
}
