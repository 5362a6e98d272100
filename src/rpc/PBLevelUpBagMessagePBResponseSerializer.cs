/*
 * Closes PBSer over PBLevelUpBagMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLevelUpBagMessagePBResponseSerializer : PBSer<PBLevelUpBagMessage.PBResponse>
	{
	}
}
