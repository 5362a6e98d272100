/*
 * Closes the generic PBSer base over PBSendAllianceMailMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendAllianceMailMessagePBResponseSerializer : PBSer<PBSendAllianceMailMessage.PBResponse>
	{
	}
}
