/*
 * Closes the generic PBSer base over PBRecoverAccountMessage.PBResponse and adds no members of its
 * own.
 */
using com.zenmera.highlord;

namespace rpc
{
	public class PBRecoverAccountMessagePBResponseSerializer : PBSer<PBRecoverAccountMessage.PBResponse>
	{
	}
}
