/*
 * Closes the generic PBSer base over PBSSOCreateAllianceMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSSOCreateAllianceMessagePBResponseSerializer : PBSer<PBSSOCreateAllianceMessage.PBResponse>
	{
	}
}
