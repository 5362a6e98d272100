/*
 * Closes the generic PBSer base over PBVisitArmyLayoutMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitArmyLayoutMessagePBRequestSerializer : PBSer<PBVisitArmyLayoutMessage.PBRequest>
	{
	}
}
