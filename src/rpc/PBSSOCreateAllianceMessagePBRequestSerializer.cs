/*
 * Closes the generic PBSer base over PBSSOCreateAllianceMessage.PBRequest and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSSOCreateAllianceMessagePBRequestSerializer : PBSer<PBSSOCreateAllianceMessage.PBRequest>
	{
	}
}
