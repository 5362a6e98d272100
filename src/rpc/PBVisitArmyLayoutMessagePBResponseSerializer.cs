/*
 * Closes the generic PBSer base over PBVisitArmyLayoutMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBVisitArmyLayoutMessagePBResponseSerializer : PBSer<PBVisitArmyLayoutMessage.PBResponse>
	{
	}
}
