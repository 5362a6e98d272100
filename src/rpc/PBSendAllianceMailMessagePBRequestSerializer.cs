/*
 * Closes the generic PBSer base over PBSendAllianceMailMessage.PBRequest and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendAllianceMailMessagePBRequestSerializer : PBSer<PBSendAllianceMailMessage.PBRequest>
	{
	}
}
