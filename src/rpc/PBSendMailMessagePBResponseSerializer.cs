/*
 * Closes the generic PBSer base over PBSendMailMessage.PBResponse and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendMailMessagePBResponseSerializer : PBSer<PBSendMailMessage.PBResponse>
	{
	}
}
