/*
 * Closes the generic PBSer base over PBVisitArmyLayoutMessage and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitArmyLayoutMessageSerializer : PBSer<PBVisitArmyLayoutMessage>
	{
	}
}
