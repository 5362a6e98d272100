/*
 * Declares an empty PBSer subclass closed over the PBGetArmyMessage wrapper.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBGetArmyMessageSerializer : PBSer<PBGetArmyMessage>
	{
	}
}
