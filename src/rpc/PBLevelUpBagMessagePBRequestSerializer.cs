/*
 * Closes PBSer over PBLevelUpBagMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLevelUpBagMessagePBRequestSerializer : PBSer<PBLevelUpBagMessage.PBRequest>
	{
	}
}
