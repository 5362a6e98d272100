/*
 * Closes the generic PBSer base over PBSendClientErrorMessage.PBResponse and adds no members of
 * its own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBSendClientErrorMessagePBResponseSerializer : PBSer<PBSendClientErrorMessage.PBResponse>
	{
	}
}
