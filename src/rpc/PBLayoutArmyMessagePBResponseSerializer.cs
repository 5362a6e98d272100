/*
 * Closes PBSer over PBLayoutArmyMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLayoutArmyMessagePBResponseSerializer : PBSer<PBLayoutArmyMessage.PBResponse>
	{
	}
}
