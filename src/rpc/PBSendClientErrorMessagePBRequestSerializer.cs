/*
 * Closes the generic PBSer base over PBSendClientErrorMessage.PBRequest and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendClientErrorMessagePBRequestSerializer : PBSer<PBSendClientErrorMessage.PBRequest>
	{
	}
}
