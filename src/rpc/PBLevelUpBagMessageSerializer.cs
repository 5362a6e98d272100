/*
 * Closes PBSer over PBLevelUpBagMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBLevelUpBagMessageSerializer : PBSer<PBLevelUpBagMessage>
	{
	}
}
