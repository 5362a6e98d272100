/*
 * Closes PBSer over PBLayoutArmyMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLayoutArmyMessageSerializer : PBSer<PBLayoutArmyMessage>
	{
	}
}
