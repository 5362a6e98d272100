/*
 * Closes PBSer over PBLayoutArmyMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLayoutArmyMessagePBRequestSerializer : PBSer<PBLayoutArmyMessage.PBRequest>
	{
	}
}
