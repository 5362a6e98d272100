/*
 * Closes the generic PBSer base over PBSendMailMessage.PBRequest and adds no members of its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendMailMessagePBRequestSerializer : PBSer<PBSendMailMessage.PBRequest>
	{
	}
}
