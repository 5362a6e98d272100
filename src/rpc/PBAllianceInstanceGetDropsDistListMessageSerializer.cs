/*
 * Specializes the generic PBSer base for the outer contract type, adding no members.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBAllianceInstanceGetDropsDistListMessageSerializer : PBSer<PBAllianceInstanceGetDropsDistListMessage>
	{
	}
}
